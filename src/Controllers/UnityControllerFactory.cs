/*
 * Builds controllers by resolving their types from a Unity container passed in at construction.
 * Constructor dependencies such as the category service are filled from that container's
 * registrations.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Unity;
using myFinance.Services;

namespace myFinance.Web.Controllers
{
    public class UnityControllerFactory: DefaultControllerFactory
    {
        private IUnityContainer container;

        public UnityControllerFactory(IUnityContainer container)
        {
            this.container = container;
        }

        protected override IController GetControllerInstance(RequestContext requestContext, Type controllerType)
        {
            try
            {
                if (controllerType == null)
                    throw new ArgumentNullException("controllerType");

                if (!typeof(IController).IsAssignableFrom(controllerType))
                    throw new ArgumentException(string.Format(
                        "Type requested is not a controller: {0}",
                        controllerType.Name),
                        "controllerType");

                return container.Resolve(controllerType) as IController;
            }
            catch (ArgumentNullException)
            {
                // A null type lands here and goes to the default factory's own handling. An
                // ArgumentException from the check above is not caught, so it propagates.
                return base.GetControllerInstance(requestContext, controllerType);
            }
        }
    }
}
