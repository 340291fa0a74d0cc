namespace NwndAdHcAPI.DataLayer.Base {
  /// <summary>
  /// A row of table [dbo].[Products]; the nullable members are the columns that allow NULL.
  /// </summary>
  public class Products {
    #region Properties
    /// <summary>Gets or sets the ProductID (identity key)</summary>
    public int ProductID { get; set; }

    /// <summary>Gets or sets the ProductName</summary>
    public string ProductName { get; set; }

    /// <summary>Gets or sets the SupplierID</summary>
    public int? SupplierID { get; set; }

    /// <summary>Gets or sets the CategoryID</summary>
    public int? CategoryID { get; set; }

    /// <summary>Gets or sets the QuantityPerUnit</summary>
    public string QuantityPerUnit { get; set; }

    /// <summary>Gets or sets the UnitPrice</summary>
    public decimal? UnitPrice { get; set; }

    /// <summary>Gets or sets the UnitsInStock</summary>
    public short? UnitsInStock { get; set; }

    /// <summary>Gets or sets the UnitsOnOrder</summary>
    public short? UnitsOnOrder { get; set; }

    /// <summary>Gets or sets the ReorderLevel</summary>
    public short? ReorderLevel { get; set; }

    /// <summary>Gets or sets whether the product is discontinued</summary>
    public bool Discontinued { get; set; }
    #endregion
  }
}
