namespace NwndAdHcAPI.DataLayer.Base {
  /// <summary>
  /// A row of table [dbo].[Suppliers], with the columns that adding and editing a supplier need.
  /// </summary>
  public class Suppliers {
    #region Properties
    /// <summary>Gets or sets the SupplierID (identity key)</summary>
    public int SupplierID { get; set; }

    /// <summary>Gets or sets the CompanyName</summary>
    public string CompanyName { get; set; }
    #endregion
  }
}
