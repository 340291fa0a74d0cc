namespace NwndAdHcAPI.DataLayer.Base {
  using System.Text;

  /// <summary>
  /// Sql data access for table [dbo].[Suppliers]
  /// </summary>
  internal sealed class SuppliersSql {
    #region Constructors
    /// <summary>
    /// Private constructor, since the class only has static members and is never instantiated.
    /// </summary>
    private SuppliersSql() {
    }
    #endregion

    #region Sql Select Statement Methods
    /// <summary>
    /// Gets SQL select statement
    /// </summary>
    /// <returns>select statement</returns>
    internal static string SelectByPrimaryKey() {
      StringBuilder sb = new StringBuilder();
      sb.Append("SELECT [SupplierID], [CompanyName] FROM [dbo].[Suppliers] ");
      sb.Append("WHERE [SupplierID] = @supplierID ");
      return (sb.ToString());
    }
    #endregion

    #region Sql Insert Statement Methods
    /// <summary>
    /// Gets the SQL insert statement; it returns the new identity SupplierID as a one-row result
    /// </summary>
    /// <returns>insert statement</returns>
    internal static string Insert() {
      StringBuilder cmdText = new StringBuilder();
      cmdText.Append("INSERT INTO [dbo].[Suppliers] ([CompanyName]) ");
      cmdText.Append("OUTPUT inserted.[SupplierID] ");
      cmdText.Append("VALUES (@companyName)");
      return (cmdText.ToString());
    }
    #endregion

    #region Sql Update Statement Methods
    /// <summary>
    /// Gets the SQL update record statement; a key that does not exist changes nothing
    /// </summary>
    /// <returns>update statement</returns>
    internal static string Update() {
      StringBuilder cmdText = new StringBuilder();
      cmdText.Append("UPDATE [dbo].[Suppliers] ");
      cmdText.Append("SET [CompanyName] = @companyName ");
      cmdText.Append("WHERE [SupplierID] = @supplierID ");
      return (cmdText.ToString());
    }
    #endregion
  }
}
