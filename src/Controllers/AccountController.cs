/*
 * Handles sign-in, sign-out, registration and password change against the ASP.NET Membership
 * provider, and leaves writing and clearing the sign-in cookie to the injected
 * IFormsAuthentication. Each GET action only renders its view. Each POST action checks its input
 * and then either redirects or goes through Refuse, which redisplays the current view with a
 * form-level error.
 */
using System.Web.Mvc;
using System.Web.Security;

namespace myFinance.Web.Controllers
{
    public class AccountController : Controller
    {
        private IFormsAuthentication _formsAuth;

        public AccountController(IFormsAuthentication formsAuth)
        {
            _formsAuth = formsAuth;
        }

        public ActionResult Login()
        {
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Login(string username, string password, bool rememberMe = false, string returnUrl = null)
        {
            // On a failed check no cookie is written and the Login view is shown again.
            if (!Membership.ValidateUser(username, password))
            {
                return Refuse("The username or password is incorrect.");
            }
            _formsAuth.SetAuthCookie(username, rememberMe);
            // A null or empty returnUrl goes to Home/Index; any other value is followed as posted.
            if (string.IsNullOrEmpty(returnUrl))
            {
                return RedirectToAction("Index", "Home");
            }
            return Redirect(returnUrl);
        }

        public ActionResult Logout()
        {
            _formsAuth.SignOut();
            return RedirectToAction("Index", "Home");
        }

        public ActionResult Register()
        {
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Register(string username, string email, string password, string confirmPassword)
        {
            // A mismatch is refused before Membership is called, so no account is created.
            if (password != confirmPassword)
            {
                return Refuse("The password and its confirmation do not match.");
            }
            MembershipCreateStatus status;
            // The two nulls are the password question and answer, and true creates the user as
            // approved.
            Membership.CreateUser(username, password, email, null, null, true, out status);
            if (status != MembershipCreateStatus.Success)
            {
                // The status enum name is appended to the message, for example
                // "DuplicateUserName".
                return Refuse("The account could not be created: " + status);
            }
            // A new user is signed in straight away with a non-persistent cookie.
            _formsAuth.SetAuthCookie(username, false);
            return RedirectToAction("Index", "Home");
        }

        [Authorize]
        public ActionResult ChangePassword()
        {
            return View();
        }

        [Authorize]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ChangePassword(string currentPassword, string newPassword, string confirmPassword)
        {
            try
            {
                // The && short-circuits, so mismatched new passwords never reach the provider; a
                // false result and a MembershipPasswordException both fall through to the same
                // refusal.
                if (newPassword == confirmPassword && Membership.GetUser(User.Identity.Name).ChangePassword(currentPassword, newPassword))
                {
                    return RedirectToAction("ChangePasswordSuccess");
                }
            }
            catch (MembershipPasswordException)
            {
            }
            return Refuse("The password could not be changed.");
        }

        public ActionResult ChangePasswordSuccess()
        {
            return View();
        }

        private ActionResult Refuse(string message)
        {
            // The "_FORM" key ties the error to the form as a whole, not to a field; View() picks
            // the view named after the current action.
            ModelState.AddModelError("_FORM", message);
            return View();
        }
    }
}
