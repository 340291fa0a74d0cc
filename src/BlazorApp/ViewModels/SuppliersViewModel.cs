using System.ComponentModel.DataAnnotations;
using NwndAdHcAPI.DataLayer.Base;

namespace NwndAdHcAPI.ViewModels
{
    /// <summary>
    /// The model of the add/edit supplier panel (_AddEditSuppliersPartial): the supplier and its
    /// products. A supplier with no SupplierID is one to add.
    /// </summary>
    public class SuppliersViewModel
    {
        public int? SupplierID { get; set; }

        [Required]
        [StringLength(40)]
        public string CompanyName { get; set; }

        public List<Products> Products { get; set; } = new();
    }
}
