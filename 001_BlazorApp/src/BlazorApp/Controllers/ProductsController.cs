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

        private ProductsViewModel LoadUnbound()
        {
            string path = Path.Combine(environment.ContentRootPath, "App_Data", "Unbound.json");
            return JsonSerializer.Deserialize<ProductsViewModel>(System.IO.File.ReadAllText(path));
        }
    }
}
