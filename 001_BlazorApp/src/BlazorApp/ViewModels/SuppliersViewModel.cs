namespace NwndAdHcAPI.ViewModels
{
    /// <summary>
    /// The model of the add/edit supplier panel (_AddEditSuppliersPartial).
    /// </summary>
    public class SuppliersViewModel
    {
        public int? SupplierID { get; set; }
        public string CompanyName { get; set; }
    }
}
