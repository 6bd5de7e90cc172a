/*
 * Wires dependencies for two containers. ConfigureStructureMap adds the domain's database registry
 * and DInjRegistry. ConfigureUnityContainer registers types in a Unity container and installs a
 * Unity-based controller factory for MVC.
 */
using System.Web;
using System.Web.Compilation;
using System.Web.Mvc;
using System.Web.Routing;
using StructureMap;
using StructureMap.Configuration.DSL;
using Unity;
using myFinance.Web.Controllers;
using myFinance.Services;
using myFinance.Domain;
using myFinance.Domain.Data;

namespace myFinance.Web
{
    public static class Bootstrapper
    {
        public static void ConfigureStructureMap()
        {
            StructureMapConfiguration.AddRegistry(new myFinance.Domain.DBServiceRegistry());
            StructureMapConfiguration.AddRegistry(new DInjRegistry());
        }
        public static void ConfigureUnityContainer()
        {
            IUnityContainer container = new UnityContainer();
            // The data context, repository and service are each kept once per HTTP request in
            // HttpContext.Items. The authentication service gets no lifetime manager, so Unity
            // builds a new one on each resolve.
            container.RegisterType<myFinanceData, myFinanceData>(new HttpContextLifetimeManager<myFinanceData>());
            container.RegisterType<ICategoryRepository, CategoryRepository>(new HttpContextLifetimeManager<ICategoryRepository>());
            container.RegisterType<ICategoryService, CategoryService>(new HttpContextLifetimeManager<ICategoryService>());
            container.RegisterType<IFormsAuthentication, FormsAuthenticationService>();

            ControllerBuilder.Current.SetControllerFactory(new UnityControllerFactory(container));
        }
    }



    public class DInjRegistry : Registry
    {
        public DInjRegistry()
        {
            For<ICategoryRepository>().Use<CategoryRepository>();
            For<ICategoryService>().Use<CategoryService>();
            For<IFormsAuthentication>().Use<FormsAuthenticationService>();
        }
    }
}
