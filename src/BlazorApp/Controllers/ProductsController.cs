/*
 * Serves the Unbound product page from App_Data/Unbound.json under the content root. The GET
 * action deserializes that file into a ProductsViewModel and renders it. The POST action reloads
 * the same file and copies the user's entries onto it. The posted category also sets CatChosen and
 * CatDisplay before the page is rendered again.
 */
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using NwndAdHcAPI.ViewModels;

namespace BlazorApp.Controllers
{
    public class ProductsController : Controller
    {
        private readonly IWebHostEnvironment environment;

        public ProductsController(IWebHostEnvironment environment)
        {
            this.environment = environment;
        }

        /// <summary>The Unbound Product page, filled from App_Data/Unbound.json.</summary>
        [HttpGet]
        public IActionResult Unbound()
        {
            return View(LoadUnbound());
        }

        /// <summary>
        /// The page posted back: the page's data again, with what the user entered or chose. The
        /// category chosen so far brings up its tax line choices.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public IActionResult Unbound(ProductsViewModel posted, string expDate)
        {
            // Starting from the file again restores every field not copied below, so only these
            // listed fields take the posted values.
            ProductsViewModel model = LoadUnbound();
            model.Comments = posted.Comments;
            model.Continue = posted.Continue;
            // Needs Stocks filled by the JSON; a null posted Stocks gives a null StockId.
            model.Stocks.StockId = posted.Stocks?.StockId;
            model.DisRegEntity = posted.DisRegEntity;
            model.RelCode = posted.RelCode;
            model.Marc = posted.Marc;
            model.AcctType = posted.AcctType;
            model.DefaultTypeDdl = posted.DefaultTypeDdl;
            model.SelDdlCategory = posted.SelDdlCategory;
            model.SelDdlTaxLine = posted.SelDdlTaxLine;
            // The date arrives as its own form value, outside the bound model.
            model.ExpDatePrevious = expDate;
            model.CatChosen = posted.SelDdlCategory;
            // A null or empty category, such as "", leaves CatDisplay false.
            model.CatDisplay = !string.IsNullOrEmpty(posted.SelDdlCategory);
            return View(model);
        }

        private ProductsViewModel LoadUnbound()
        {
            // The file is read again on each request.
            string path = Path.Combine(environment.ContentRootPath, "App_Data", "Unbound.json");
            return JsonSerializer.Deserialize<ProductsViewModel>(System.IO.File.ReadAllText(path));
        }
    }
}
