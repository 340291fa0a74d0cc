namespace NwndAdHcAPI.DataLayer.Base {
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Data access for table [dbo].[Suppliers]: runs the statements that SuppliersSql builds.
  /// </summary>
  public class SuppliersDataLayerBase : DataLayerBase {
    #region Constructors
    /// <summary>
    /// Creates the data layer for the database that the connection string names.
    /// </summary>
    /// <param name="connectionString">SQL Server connection string</param>
    public SuppliersDataLayerBase(string connectionString) : base(connectionString) {
    }
    #endregion

    #region Select Methods
    /// <summary>
    /// Selects the supplier with the given key
    /// </summary>
    /// <returns>the supplier, or null when there is none</returns>
    public Suppliers SelectByPrimaryKey(int supplierID) {
      List<Suppliers> suppliers = Read(SuppliersSql.SelectByPrimaryKey(), reader => new Suppliers {
        SupplierID = reader.GetInt32(reader.GetOrdinal("SupplierID")),
        CompanyName = reader.GetString(reader.GetOrdinal("CompanyName"))
      }, ("@supplierID", supplierID));
      return (suppliers.Count == 0 ? null : suppliers[0]);
    }
    #endregion

    #region Insert and Update Methods
    /// <summary>
    /// Inserts a supplier; its SupplierID is left to the database
    /// </summary>
    /// <returns>the new SupplierID</returns>
    public int Insert(Suppliers supplier) {
      return (Convert.ToInt32(ExecuteScalar(SuppliersSql.Insert(), ("@companyName", supplier.CompanyName))));
    }

    /// <summary>
    /// Updates the supplier with the supplier's SupplierID
    /// </summary>
    /// <returns>whether a row was updated (false for a missing key)</returns>
    public bool Update(Suppliers supplier) {
      return (ExecuteNonQuery(SuppliersSql.Update(), ("@companyName", supplier.CompanyName), ("@supplierID", supplier.SupplierID)) > 0);
    }
    #endregion
  }
}
