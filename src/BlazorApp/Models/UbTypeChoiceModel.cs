/*
 * Carries the string inputs and the ControllerReduced flag from the UbTypeChoice view component to
 * its view, with no behaviour of its own.
 */
namespace BlazorApp.Models
{
    /// <summary>What the UbTypeChoice view component hands its view.</summary>
    public class UbTypeChoiceModel
    {
        public string RelCode { get; set; }
        public string MarcInput { get; set; }
        public string AcctTypeInput { get; set; }
        public string DdlCategoryChoice { get; set; }
        public string DdlTypeChoice { get; set; }
        public string ContinueBtn { get; set; }
        public bool ControllerReduced { get; set; }
    }
}
