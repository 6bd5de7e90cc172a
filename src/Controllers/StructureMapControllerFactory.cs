/*
 * Builds controllers through the StructureMap object factory. If resolution fails, it writes the
 * container's registrations to the debug output and rethrows the same exception.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using StructureMap;
using System.Diagnostics;

namespace myFinance.Web.Controllers
{
    public class StructureMapControllerFactory: DefaultControllerFactory
    {
        protected override IController GetControllerInstance(RequestContext requestContext, Type controllerType)
        {
            try
            {
                return ObjectFactory.GetInstance(controllerType) as Controller;
            }
            catch (StructureMapException)
            {
                Debug.WriteLine(ObjectFactory.WhatDoIHave());
                throw;
            }
        }
    }
}
