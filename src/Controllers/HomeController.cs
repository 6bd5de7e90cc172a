/*
 * Sends the site root to the category list and renders an About page whose title is set through
 * ViewData.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace myFinance.Web.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return RedirectToAction("List", "Category");
        }

        public ActionResult About()
        {
            ViewData["Title"] = "About Page";
            return View();
        }
    }
}
