using BlazorApp.Models;
using Microsoft.AspNetCore.Mvc;

namespace BlazorApp.ViewComponents
{
    /// <summary>
    /// The tax line choices for the category chosen on the Unbound page. The parameter names are
    /// the ones the page passes.
    /// </summary>
    public class UbTaxLineChoicesViewComponent : ViewComponent
    {
        public Task<IViewComponentResult> InvokeAsync(string TaxLineCategory, string TaxLineChoice,
            string ContinueBtn, string MarcInput, string AcctTypeInput)
        {
            var model = new UbTaxLineChoicesModel
            {
                TaxLineCategory = TaxLineCategory,
                TaxLineChoice = TaxLineChoice,
                ContinueBtn = ContinueBtn,
                MarcInput = MarcInput,
                AcctTypeInput = AcctTypeInput
            };
            return Task.FromResult<IViewComponentResult>(View(model));
        }
    }
}
