/*
 * Runs once at application start: registers the default {controller}/{action}/{id} route, calls
 * the bootstrapper and adds a Membership password-length check.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;

namespace myFinance.Web
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = "" });
            Bootstrapper.ConfigureUnityContainer();
            Membership.ValidatingPassword += delegate(object sender, ValidatePasswordEventArgs e)
            {
                // Cancels validation when the password is shorter than the provider's minimum, for
                // example 5 characters against a minimum of 7.
                e.Cancel = e.Password.Length < Membership.MinRequiredPasswordLength;
            };
        }
    }
}
