/*
 * Serves the add/edit supplier panel as a partial view. The GET fills the view model from one
 * supplier and its products. The POST either inserts a new supplier or updates the name of an
 * existing one, and reports what changed. Both actions use the two data layers supplied by the
 * container. Both end by listing the supplier's products whenever an id is known.
 */
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc;
using NwndAdHcAPI.DataLayer.Base;
using NwndAdHcAPI.ViewModels;

namespace BlazorApp.Controllers
{
    /// <summary>The add/edit supplier panel.</summary>
    public class SuppliersController : Controller
    {
        private readonly SuppliersDataLayerBase suppliers;
        private readonly ProductsDataLayerBase products;

        public SuppliersController(SuppliersDataLayerBase suppliers, ProductsDataLayerBase products)
        {
            this.suppliers = suppliers;
            this.products = products;
        }

        /// <summary>The supplier with that id and its products, or an empty supplier to add.</summary>
        [HttpGet]
        public IActionResult AddEdit(int? id)
        {
            var model = new SuppliersViewModel();
            // With no id the model stays empty, which renders a blank form for adding.
            if (id != null)
            {
                Suppliers supplier = suppliers.SelectByPrimaryKey(id.Value);
                if (supplier == null)
                {
                    // An id that matches no supplier gives 404 rather than an empty form.
                    return NotFound();
                }
                model.SupplierID = supplier.SupplierID;
                model.CompanyName = supplier.CompanyName;
                model.Products = products.SelectAllBySupplierID(supplier.SupplierID);
            }
            return PartialView("_AddEditSuppliersPartial", model);
        }

        /// <summary>Saves the supplier: added when it has no id, else updated.</summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public IActionResult AddEdit(SuppliersViewModel model)
        {
            HtmlEncoder encoder = HtmlEncoder.Default;
            if (!ModelState.IsValid)
            {
                // Messages are HTML-encoded before being wrapped in li tags, because the
                // HtmlString built from them is rendered as is; an empty name yields "The
                // CompanyName field is required.".
                var errors = ModelState.Values.SelectMany(v => v.Errors).Select(e => "<li>" + encoder.Encode(e.ErrorMessage) + "</li>");
                ViewData["CallbackErrors"] = new HtmlString("<ul>" + string.Concat(errors) + "</ul>");
            }
            else if (model.SupplierID == null)
            {
                // Insert returns the new id; keeping it in the model makes the product list below
                // load and turns the panel into the edit form.
                model.SupplierID = suppliers.Insert(new Suppliers { CompanyName = model.CompanyName });
                ViewData["Changes"] = new HtmlString("Added the supplier " + encoder.Encode(model.CompanyName) + " with SupplierID " + model.SupplierID + ".");
            }
            else
            {
                // The stored row is read first, so columns the form does not carry keep their
                // values when Update writes the row.
                Suppliers supplier = suppliers.SelectByPrimaryKey(model.SupplierID.Value);
                if (supplier == null)
                {
                    return NotFound();
                }
                // The old name is kept before it is overwritten so the message can show both
                // names.
                string oldName = supplier.CompanyName;
                supplier.CompanyName = model.CompanyName;
                suppliers.Update(supplier);
                // Saving an unchanged name sets no Changes message.
                if (oldName != model.CompanyName)
                {
                    ViewData["Changes"] = new HtmlString("CompanyName changed from " + encoder.Encode(oldName) + " to " + encoder.Encode(model.CompanyName) + ".");
                }
            }
            // This runs after all three branches, so an invalid post for an existing supplier
            // still lists its products, while a just-added supplier lists none.
            if (model.SupplierID != null)
            {
                model.Products = products.SelectAllBySupplierID(model.SupplierID);
            }
            return PartialView("_AddEditSuppliersPartial", model);
        }
    }
}
