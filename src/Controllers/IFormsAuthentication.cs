/*
 * Wraps setting and clearing the sign-in cookie behind an interface so it can be injected.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace myFinance.Web.Controllers
{
    public interface IFormsAuthentication
    {
        void SetAuthCookie(string userName, bool createPersistentCookie);
        void SignOut();
    }
}
