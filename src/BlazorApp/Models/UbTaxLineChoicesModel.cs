namespace BlazorApp.Models
{
    /// <summary>What the UbTaxLineChoices view component hands its view.</summary>
    public class UbTaxLineChoicesModel
    {
        public string TaxLineCategory { get; set; }
        public string TaxLineChoice { get; set; }
        public string ContinueBtn { get; set; }
        public string MarcInput { get; set; }
        public string AcctTypeInput { get; set; }
    }
}
