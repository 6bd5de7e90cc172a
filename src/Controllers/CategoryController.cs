/*
 * Serves the category pages and passes each request to the injected category service. Add and Edit
 * share the SaveCategory view. Save builds a new Category from the posted form and checks that
 * three text fields are present. It then attaches the posted CID when that parses as an integer,
 * saves, and redirects to the paged list.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using myFinance.Domain;
using myFinance.Services;

namespace myFinance.Web.Controllers
{
    public class CategoryController : Controller
    {
        private ICategoryService _categoryService = null;

        public CategoryController(ICategoryService categoryService)
        {
            _categoryService = categoryService;
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult List(int? page)
        {
            // A missing page number becomes page 0, and the page size is always 10.
            return View(_categoryService.GetCategories((page ?? 0), 10));
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Add()
        {
            return View("SaveCategory");
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Edit(int id)
        {
            Category category = _categoryService.Read(id);
            return View("SaveCategory", category);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Save(FormCollection form)
        {
            Category category = new Category();
            // Only these three properties are bound from the form, so ID is set solely from CID
            // further down.
            UpdateModel(category, new[] { "Name", "Description", "CategoryType" });

            EnsureValidations(category);

            // On failure the view is rendered with no model, and ModelState carries the error
            // messages back to it.
            if (!ModelState.IsValid)
            {
                return View("SaveCategory");
            }

            int cId;
            // A missing or non-numeric CID leaves ID at its default value.
            if (int.TryParse(form["CID"], out cId))
            {
                category.ID = cId;
            }

            _categoryService.Save(category);

            return RedirectToAction("List");
        }

        [AcceptVerbs(HttpVerbs.Post), ValidateAntiForgeryToken]
        public ActionResult Delete(int id)
        {
            _categoryService.Delete(id);
            return RedirectToAction("List");
        }

        private void EnsureValidations(Category category)
        {
            if (string.IsNullOrEmpty(category.Name))
            {
                ModelState.AddModelError("Name", "Name should be specified");
            }
            if (string.IsNullOrEmpty(category.Description))
            {
                ModelState.AddModelError("Description", "Description should be specified");
            }
            if (string.IsNullOrEmpty(category.CategoryType))
            {
                ModelState.AddModelError("CategoryType", "CategoryType should be specified");
            }
        }
    }
}
