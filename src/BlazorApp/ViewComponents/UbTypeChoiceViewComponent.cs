using BlazorApp.Models;
using Microsoft.AspNetCore.Mvc;

namespace BlazorApp.ViewComponents
{
    /// <summary>
    /// The product type choice of the Unbound page. The parameter names are the ones the page
    /// passes.
    /// </summary>
    public class UbTypeChoiceViewComponent : ViewComponent
    {
        public Task<IViewComponentResult> InvokeAsync(string RelCode, string MarcInput, string AcctTypeInput,
            string DdlCategoryChoice, string DdlTypeChoice, string ContinueBtn, bool ControllerReduced)
        {
            var model = new UbTypeChoiceModel
            {
                RelCode = RelCode,
                MarcInput = MarcInput,
                AcctTypeInput = AcctTypeInput,
                DdlCategoryChoice = DdlCategoryChoice,
                DdlTypeChoice = DdlTypeChoice,
                ContinueBtn = ContinueBtn,
                ControllerReduced = ControllerReduced
            };
            return Task.FromResult<IViewComponentResult>(View(model));
        }
    }
}
