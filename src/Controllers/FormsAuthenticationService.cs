/*
 * Passes sign-in and sign-out straight to the static FormsAuthentication class, giving controllers
 * an IFormsAuthentication they can take as a dependency.
 */
using System.Web.Security;

namespace myFinance.Web.Controllers
{
    public class FormsAuthenticationService : IFormsAuthentication
    {
        public void SetAuthCookie(string userName, bool createPersistentCookie)
        {
            FormsAuthentication.SetAuthCookie(userName, createPersistentCookie);
        }

        public void SignOut()
        {
            FormsAuthentication.SignOut();
        }
    }
}
