/*
 * Builds the text of the parameterised T-SQL statements for the [dbo].[Products] table, with no
 * connection, command or execution of its own. Each internal static method makes a new
 * StringBuilder on every call and returns a string. No state is shared between calls, so the
 * methods can be called in any order. The statements carry only @-prefixed placeholders, so the
 * caller must bind every name a statement uses before running it. The paired count and page
 * methods share identical WHERE filters, so a count always describes the same row set that the
 * matching page query slices.
 */
namespace NwndAdHcAPI.DataLayer.Base {
  using System.Text;
  using System.Data.SqlClient;

  /// <summary>
  /// Sql data access for table [dbo].[Products]
  /// </summary>
  internal sealed class ProductsSql {
    #region Constructors
    /// <summary>
    /// The only constructor is private and the class is sealed, so no instance can be created;
    /// everything is reached through the static methods.
    /// </summary>
    private ProductsSql() {
    }
    #endregion

    #region Sql Select Statement Methods
    /// <summary>
    /// Gets SQL select statement
    /// </summary>
    /// <returns>select statement</returns>
    internal static string SelectByPrimaryKey() {
      // The base SELECT ends with "FROM [dbo].[Products] " including a trailing space. The extra
      // leading space in " WHERE " is harmless and keeps the clause separated.
      string selectStatement = GetSelectStatement();
      StringBuilder sb = new StringBuilder();
      sb.Append(selectStatement);
      sb.Append(" WHERE ");
      // Matches at most the single row whose key equals @productID. If @productID is bound to
      // DBNull, the comparison is unknown and no row comes back.
      sb.Append("[ProductID] = @productID ");
      return (sb.ToString());
    }

    /// <summary>
    /// Gets SQL select count statement
    /// </summary>
    /// <returns>count statement</returns>
    internal static string GetRecordCount() {
      StringBuilder cmdText = new StringBuilder();
      // Counts every row with no filter and returns one row holding the single column RecordCount.
      cmdText.Append("SELECT COUNT(*) AS RecordCount FROM [dbo].[Products]");
      return (cmdText.ToString());
    }

    /// <summary>
    /// Gets SQL select count statement
    /// </summary>
    /// <returns>count statement</returns>
    internal static string GetRecordCountBySupplierID() {
      StringBuilder cmdText = new StringBuilder();
      cmdText.Append("SELECT COUNT(*) AS RecordCount FROM [dbo].[Products] ");
      cmdText.Append("WHERE ");
      // The first branch is live only when @supplierID is non-null. For @supplierID = 3, the CASE
      // yields 1, so rows with SupplierID 3 match.
      cmdText.Append("([SupplierID] = @supplierID AND 1 = CASE WHEN @supplierID IS NULL THEN 0 ELSE 1 END) OR ");
      // The second branch is live only when @supplierID is NULL, and then it matches rows whose
      // SupplierID IS NULL. A plain "= @supplierID" could never match those rows, because NULL =
      // NULL is unknown. Exactly one branch is active for any parameter value.
      cmdText.Append("([SupplierID] IS NULL AND 1 = CASE WHEN @supplierID IS NULL THEN 1 ELSE 0 END) ");
      return (cmdText.ToString());
    }

    /// <summary>
    /// Gets SQL select count statement
    /// </summary>
    /// <returns>count statement</returns>
    internal static string GetRecordCountByCategoryID() {
      StringBuilder cmdText = new StringBuilder();
      cmdText.Append("SELECT COUNT(*) AS RecordCount FROM [dbo].[Products] ");
      cmdText.Append("WHERE ");
      // Uses the same null-aware pattern as the supplier filter. For @categoryID = 5, only rows
      // with CategoryID 5 are counted; for NULL, only rows with no category are counted.
      cmdText.Append("([CategoryID] = @categoryID AND 1 = CASE WHEN @categoryID IS NULL THEN 0 ELSE 1 END) OR ");
      cmdText.Append("([CategoryID] IS NULL AND 1 = CASE WHEN @categoryID IS NULL THEN 1 ELSE 0 END) ");
      return (cmdText.ToString());
    }

    /// <summary>
    /// Gets SQL dynamic select count statement
    /// </summary>
    /// <returns>select count statement</returns>
    internal static string GetRecordCountDynamicWhere() {
      StringBuilder cmdText = new StringBuilder();
      cmdText.Append("SELECT COUNT(*) AS RecordCount FROM [dbo].[Products]");
      cmdText.Append(" WHERE ");
      // Each column condition is switched off by passing NULL for its parameter. If all ten
      // parameters are NULL, the count covers the whole table. Unlike the by-foreign-key
      // statements, a NULL @supplierID or @categoryID here means "any value", not "rows whose
      // column is NULL".
      cmdText.Append("([ProductID] = @productID OR @productID IS NULL) AND ");
      // Text columns use a substring match. @productName = 'Tea' becomes LIKE '%Tea%' and matches
      // any name that contains that text. Any % or _ inside the parameter still acts as a LIKE
      // wildcard.
      cmdText.Append("([ProductName] LIKE '%' + @productName + '%' OR @productName IS NULL) AND ");
      cmdText.Append("([SupplierID] = @supplierID OR @supplierID IS NULL) AND ");
      cmdText.Append("([CategoryID] = @categoryID OR @categoryID IS NULL) AND ");
      cmdText.Append("([QuantityPerUnit] LIKE '%' + @quantityPerUnit + '%' OR @quantityPerUnit IS NULL) AND ");
      cmdText.Append("([UnitPrice] = @unitPrice OR @unitPrice IS NULL) AND ");
      cmdText.Append("([UnitsInStock] = @unitsInStock OR @unitsInStock IS NULL) AND ");
      cmdText.Append("([UnitsOnOrder] = @unitsOnOrder OR @unitsOnOrder IS NULL) AND ");
      cmdText.Append("([ReorderLevel] = @reorderLevel OR @reorderLevel IS NULL) AND ");
      // The ten conditions are joined with AND, so every non-null parameter must match at the same
      // time.
      cmdText.Append("([Discontinued] = @discontinued OR @discontinued IS NULL) ");
      return (cmdText.ToString());
    }

    /// <summary>
    /// Gets the select skip and take statement
    /// </summary>
    /// <returns>select skip and take statement</returns>
    internal static string SelectSkipAndTake() {
      string selectStatement = GetSelectStatement();
      StringBuilder sb = new StringBuilder();
      // Copies @start into a local variable. This statement, and the other paging ones, then
      // refers to the local in OFFSET, so callers bind @start, @numberOfRows and
      // @sortByExpression.
      sb.Append("DECLARE @numberOfRowsToSkip int = @start; ");
      sb.Append("SELECT ");
      sb.Append("[ProductID], ");
      sb.Append("[ProductName], ");
      sb.Append("[SupplierID], ");
      sb.Append("[CategoryID], ");
      sb.Append("[QuantityPerUnit], ");
      sb.Append("[UnitPrice], ");
      sb.Append("[UnitsInStock], ");
      sb.Append("[UnitsOnOrder], ");
      sb.Append("[ReorderLevel], ");
      sb.Append("[Discontinued] ");
      sb.Append("FROM [dbo].[Products] ");
      sb.Append("ORDER BY ");
      // Every CASE yields NULL unless @sortByExpression equals its exact text, so only one sort
      // key does any ordering. 'UnitPrice desc' activates only the UnitPrice DESC key, and the
      // rest stay NULL for every row. An unmatched string leaves all keys NULL, so the row order
      // is not set by this clause.
      sb.Append("CASE WHEN @sortByExpression = 'ProductID' THEN [ProductID] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductID desc' THEN [ProductID] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductName' THEN [ProductName] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductName desc' THEN [ProductName] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'SupplierID' THEN [SupplierID] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'SupplierID desc' THEN [SupplierID] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'CategoryID' THEN [CategoryID] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'CategoryID desc' THEN [CategoryID] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'QuantityPerUnit' THEN [QuantityPerUnit] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'QuantityPerUnit desc' THEN [QuantityPerUnit] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitPrice' THEN [UnitPrice] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitPrice desc' THEN [UnitPrice] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsInStock' THEN [UnitsInStock] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsInStock desc' THEN [UnitsInStock] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsOnOrder' THEN [UnitsOnOrder] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsOnOrder desc' THEN [UnitsOnOrder] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'ReorderLevel' THEN [ReorderLevel] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'ReorderLevel desc' THEN [ReorderLevel] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'Discontinued' THEN [Discontinued] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'Discontinued desc' THEN [Discontinued] END DESC ");
      // SQL Server requires ORDER BY for OFFSET/FETCH, which is why the CASE list must stay ahead
      // of it. With @start = 20 and @numberOfRows = 10, rows 21 to 30 of the sorted result are
      // returned.
      sb.Append("OFFSET @numberOfRowsToSkip ROWS ");
      // Fewer rows than @numberOfRows come back when the filtered set runs out. The page size is
      // not capped here.
      sb.Append("FETCH NEXT @numberOfRows ROWS ONLY ");
      return (sb.ToString());
    }

    /// <summary>
    /// Gets the select skip and take by list of key values statement
    /// </summary>
    /// <returns>select skip and take by list of key values statement</returns>
    internal static string SelectSkipAndTakeBySupplierID() {
      string selectStatement = GetSelectStatement();
      StringBuilder sb = new StringBuilder();
      sb.Append("DECLARE @numberOfRowsToSkip int = @start; ");
      sb.Append("SELECT ");
      sb.Append("[ProductID], ");
      sb.Append("[ProductName], ");
      sb.Append("[SupplierID], ");
      sb.Append("[CategoryID], ");
      sb.Append("[QuantityPerUnit], ");
      sb.Append("[UnitPrice], ");
      sb.Append("[UnitsInStock], ");
      sb.Append("[UnitsOnOrder], ");
      sb.Append("[ReorderLevel], ");
      sb.Append("[Discontinued] ");
      sb.Append("FROM [dbo].[Products] ");
      sb.Append("WHERE ");
      // This is the same null-aware supplier filter as GetRecordCountBySupplierID. A page and its
      // total therefore agree, for example 3 pages of 10 for a count of 25, where the last page
      // holds 5 rows.
      sb.Append("([SupplierID] = @supplierID AND 1 = CASE WHEN @supplierID IS NULL THEN 0 ELSE 1 END) OR ");
      sb.Append("([SupplierID] IS NULL AND 1 = CASE WHEN @supplierID IS NULL THEN 1 ELSE 0 END) ");
      sb.Append("ORDER BY ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductID' THEN [ProductID] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductID desc' THEN [ProductID] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductName' THEN [ProductName] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductName desc' THEN [ProductName] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'SupplierID' THEN [SupplierID] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'SupplierID desc' THEN [SupplierID] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'CategoryID' THEN [CategoryID] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'CategoryID desc' THEN [CategoryID] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'QuantityPerUnit' THEN [QuantityPerUnit] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'QuantityPerUnit desc' THEN [QuantityPerUnit] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitPrice' THEN [UnitPrice] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitPrice desc' THEN [UnitPrice] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsInStock' THEN [UnitsInStock] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsInStock desc' THEN [UnitsInStock] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsOnOrder' THEN [UnitsOnOrder] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsOnOrder desc' THEN [UnitsOnOrder] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'ReorderLevel' THEN [ReorderLevel] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'ReorderLevel desc' THEN [ReorderLevel] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'Discontinued' THEN [Discontinued] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'Discontinued desc' THEN [Discontinued] END DESC ");
      sb.Append("OFFSET @numberOfRowsToSkip ROWS ");
      sb.Append("FETCH NEXT @numberOfRows ROWS ONLY ");
      return (sb.ToString());
    }

    /// <summary>
    /// Gets the select skip and take by list of key values statement
    /// </summary>
    /// <returns>select skip and take by list of key values statement</returns>
    internal static string SelectSkipAndTakeByCategoryID() {
      string selectStatement = GetSelectStatement();
      StringBuilder sb = new StringBuilder();
      sb.Append("DECLARE @numberOfRowsToSkip int = @start; ");
      sb.Append("SELECT ");
      sb.Append("[ProductID], ");
      sb.Append("[ProductName], ");
      sb.Append("[SupplierID], ");
      sb.Append("[CategoryID], ");
      sb.Append("[QuantityPerUnit], ");
      sb.Append("[UnitPrice], ");
      sb.Append("[UnitsInStock], ");
      sb.Append("[UnitsOnOrder], ");
      sb.Append("[ReorderLevel], ");
      sb.Append("[Discontinued] ");
      sb.Append("FROM [dbo].[Products] ");
      sb.Append("WHERE ");
      // This is the same category filter as GetRecordCountByCategoryID, followed by the shared
      // sort list and OFFSET/FETCH.
      sb.Append("([CategoryID] = @categoryID AND 1 = CASE WHEN @categoryID IS NULL THEN 0 ELSE 1 END) OR ");
      sb.Append("([CategoryID] IS NULL AND 1 = CASE WHEN @categoryID IS NULL THEN 1 ELSE 0 END) ");
      sb.Append("ORDER BY ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductID' THEN [ProductID] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductID desc' THEN [ProductID] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductName' THEN [ProductName] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductName desc' THEN [ProductName] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'SupplierID' THEN [SupplierID] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'SupplierID desc' THEN [SupplierID] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'CategoryID' THEN [CategoryID] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'CategoryID desc' THEN [CategoryID] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'QuantityPerUnit' THEN [QuantityPerUnit] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'QuantityPerUnit desc' THEN [QuantityPerUnit] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitPrice' THEN [UnitPrice] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitPrice desc' THEN [UnitPrice] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsInStock' THEN [UnitsInStock] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsInStock desc' THEN [UnitsInStock] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsOnOrder' THEN [UnitsOnOrder] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsOnOrder desc' THEN [UnitsOnOrder] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'ReorderLevel' THEN [ReorderLevel] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'ReorderLevel desc' THEN [ReorderLevel] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'Discontinued' THEN [Discontinued] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'Discontinued desc' THEN [Discontinued] END DESC ");
      sb.Append("OFFSET @numberOfRowsToSkip ROWS ");
      sb.Append("FETCH NEXT @numberOfRows ROWS ONLY ");
      return (sb.ToString());
    }

    /// <summary>
    /// Gets the select skip and take statement
    /// </summary>
    /// <returns>select skip and take statement</returns>
    internal static string SelectSkipAndTakeDynamicWhere() {
      StringBuilder sb = new StringBuilder();
      // Combines the ten optional filters of GetRecordCountDynamicWhere with paging. The caller
      // therefore binds all ten filter parameters plus the three paging ones, and passes NULL for
      // the filters it does not use.
      sb.Append("DECLARE @numberOfRowsToSkip int = @start; ");
      sb.Append("SELECT ");
      sb.Append("[ProductID], ");
      sb.Append("[ProductName], ");
      sb.Append("[SupplierID], ");
      sb.Append("[CategoryID], ");
      sb.Append("[QuantityPerUnit], ");
      sb.Append("[UnitPrice], ");
      sb.Append("[UnitsInStock], ");
      sb.Append("[UnitsOnOrder], ");
      sb.Append("[ReorderLevel], ");
      sb.Append("[Discontinued] ");
      sb.Append("FROM [dbo].[Products] ");
      sb.Append(" WHERE ");
      // The filter text matches GetRecordCountDynamicWhere word for word, so the count of a search
      // equals the sum of its page sizes.
      sb.Append("([ProductID] = @productID OR @productID IS NULL) AND ");
      sb.Append("([ProductName] LIKE '%' + @productName + '%' OR @productName IS NULL) AND ");
      sb.Append("([SupplierID] = @supplierID OR @supplierID IS NULL) AND ");
      sb.Append("([CategoryID] = @categoryID OR @categoryID IS NULL) AND ");
      sb.Append("([QuantityPerUnit] LIKE '%' + @quantityPerUnit + '%' OR @quantityPerUnit IS NULL) AND ");
      sb.Append("([UnitPrice] = @unitPrice OR @unitPrice IS NULL) AND ");
      sb.Append("([UnitsInStock] = @unitsInStock OR @unitsInStock IS NULL) AND ");
      sb.Append("([UnitsOnOrder] = @unitsOnOrder OR @unitsOnOrder IS NULL) AND ");
      sb.Append("([ReorderLevel] = @reorderLevel OR @reorderLevel IS NULL) AND ");
      sb.Append("([Discontinued] = @discontinued OR @discontinued IS NULL) ");
      sb.Append("ORDER BY ");
      // Sort names are case- and spelling-exact comparisons against these literals, decided by the
      // column collation. A caller's "ProductName DESC" matches only if that collation ignores
      // case.
      sb.Append("CASE WHEN @sortByExpression = 'ProductID' THEN [ProductID] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductID desc' THEN [ProductID] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductName' THEN [ProductName] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'ProductName desc' THEN [ProductName] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'SupplierID' THEN [SupplierID] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'SupplierID desc' THEN [SupplierID] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'CategoryID' THEN [CategoryID] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'CategoryID desc' THEN [CategoryID] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'QuantityPerUnit' THEN [QuantityPerUnit] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'QuantityPerUnit desc' THEN [QuantityPerUnit] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitPrice' THEN [UnitPrice] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitPrice desc' THEN [UnitPrice] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsInStock' THEN [UnitsInStock] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsInStock desc' THEN [UnitsInStock] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsOnOrder' THEN [UnitsOnOrder] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'UnitsOnOrder desc' THEN [UnitsOnOrder] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'ReorderLevel' THEN [ReorderLevel] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'ReorderLevel desc' THEN [ReorderLevel] END DESC, ");
      sb.Append("CASE WHEN @sortByExpression = 'Discontinued' THEN [Discontinued] END, ");
      sb.Append("CASE WHEN @sortByExpression = 'Discontinued desc' THEN [Discontinued] END DESC ");
      sb.Append("OFFSET @numberOfRowsToSkip ROWS ");
      sb.Append("FETCH NEXT @numberOfRows ROWS ONLY ");
      return (sb.ToString());
    }

    /// <summary>
    /// Gets the select totals statement
    /// </summary>
    /// <returns>select totals statement</returns>
    internal static string SelectTotals() {
      string selectStatement = GetSelectStatement();
      StringBuilder sb = new StringBuilder();
      sb.Append("SELECT ");
      // SUM skips NULL prices and returns one row. If the table is empty or every UnitPrice is
      // NULL, UnitPriceTotal is NULL rather than 0.
      sb.Append("SUM([UnitPrice]) AS [UnitPriceTotal] ");
      sb.Append("FROM [dbo].[Products]");
      return (sb.ToString());
    }

    /// <summary>
    /// Gets SQL select all statement
    /// </summary>
    /// <returns>select all statement</returns>
    internal static string SelectAll() {
      string selectStatement = GetSelectStatement();
      StringBuilder sb = new StringBuilder();
      // Returns the shared column list with no WHERE or ORDER BY, so row order is left to the
      // server.
      sb.Append(selectStatement);
      return (sb.ToString());
    }

    /// <summary>
    /// Gets SQL select all by foreign key statement
    /// </summary>
    /// <returns>select all by foreign key statement</returns>
    internal static string SelectAllBySupplierID() {
      string selectStatement = GetSelectStatement();
      StringBuilder sb = new StringBuilder();
      sb.Append(selectStatement);
      // No leading space is needed here, because the base statement already ends with a space
      // after the table name.
      sb.Append("WHERE ");
      sb.Append("([SupplierID] = @supplierID AND 1 = CASE WHEN @supplierID IS NULL THEN 0 ELSE 1 END) OR ");
      sb.Append("([SupplierID] IS NULL AND 1 = CASE WHEN @supplierID IS NULL THEN 1 ELSE 0 END) ");
      return (sb.ToString());
    }

    /// <summary>
    /// Gets SQL select all by foreign key statement
    /// </summary>
    /// <returns>select all by foreign key statement</returns>
    internal static string SelectAllByCategoryID() {
      string selectStatement = GetSelectStatement();
      StringBuilder sb = new StringBuilder();
      sb.Append(selectStatement);
      sb.Append("WHERE ");
      // The result rows here match the rows counted by GetRecordCountByCategoryID for the same
      // @categoryID binding.
      sb.Append("([CategoryID] = @categoryID AND 1 = CASE WHEN @categoryID IS NULL THEN 0 ELSE 1 END) OR ");
      sb.Append("([CategoryID] IS NULL AND 1 = CASE WHEN @categoryID IS NULL THEN 1 ELSE 0 END) ");
      return (sb.ToString());
    }

    /// <summary>
    /// Gets SQL select all dynamic where statement
    /// </summary>
    /// <returns>select all dynamic where statement</returns>
    internal static string SelectAllDynamicWhere() {
      string selectStatement = GetSelectStatement();
      StringBuilder sb = new StringBuilder();
      sb.Append(selectStatement);
      sb.Append(" WHERE ");
      // Shares the filter of the dynamic count and page statements but has no ORDER BY or paging,
      // so every matching row is returned.
      sb.Append("([ProductID] = @productID OR @productID IS NULL) AND ");
      sb.Append("([ProductName] LIKE '%' + @productName + '%' OR @productName IS NULL) AND ");
      sb.Append("([SupplierID] = @supplierID OR @supplierID IS NULL) AND ");
      sb.Append("([CategoryID] = @categoryID OR @categoryID IS NULL) AND ");
      sb.Append("([QuantityPerUnit] LIKE '%' + @quantityPerUnit + '%' OR @quantityPerUnit IS NULL) AND ");
      sb.Append("([UnitPrice] = @unitPrice OR @unitPrice IS NULL) AND ");
      sb.Append("([UnitsInStock] = @unitsInStock OR @unitsInStock IS NULL) AND ");
      sb.Append("([UnitsOnOrder] = @unitsOnOrder OR @unitsOnOrder IS NULL) AND ");
      sb.Append("([ReorderLevel] = @reorderLevel OR @reorderLevel IS NULL) AND ");
      sb.Append("([Discontinued] = @discontinued OR @discontinued IS NULL) ");
      return (sb.ToString());
    }

    /// <summary>
    /// Gets SQL select all statement for drop down list
    /// </summary>
    /// <returns>select all drop down list statement</returns>
    internal static string SelectProductsDropDownListData() {
      // Returns only the key and the display name, sorted by ProductName ascending. This is the
      // only statement here with a fixed order.
      string baseCommandText = "SELECT [ProductID], [ProductName] FROM [dbo].[Products] ORDER BY [ProductName] ASC ";
      StringBuilder sb = new StringBuilder();
      sb.Append(baseCommandText);
      return (sb.ToString());
    }
    #endregion

    #region Sql Insert Statement Methods
    /// <summary>
    /// Gets the SQL insert statement
    /// </summary>
    /// <returns>insert statement</returns>
    internal static string Insert() {
      StringBuilder cmdText = new StringBuilder();
      // ProductID is left out of the column list, so the database supplies the key. The nine
      // listed columns must stay in the same order as the VALUES placeholders below.
      cmdText.Append("INSERT INTO [dbo].[Products] ");
      cmdText.Append("(");
      cmdText.Append("[ProductName], ");
      cmdText.Append("[SupplierID], ");
      cmdText.Append("[CategoryID], ");
      cmdText.Append("[QuantityPerUnit], ");
      cmdText.Append("[UnitPrice], ");
      cmdText.Append("[UnitsInStock], ");
      cmdText.Append("[UnitsOnOrder], ");
      cmdText.Append("[ReorderLevel], ");
      cmdText.Append("[Discontinued] ");
      cmdText.Append(") ");
      // OUTPUT inserted.[ProductID] returns the new key as a one-row result set. The caller reads
      // it from that result rather than from a rows-affected count.
      cmdText.Append("OUTPUT inserted.[ProductID] ");
      cmdText.Append("VALUES ");
      cmdText.Append("(");
      // Each placeholder must be bound, using DBNull for nullable columns. An unbound name makes
      // SQL Server reject the statement because the variable is not declared.
      cmdText.Append("@productName,");
      cmdText.Append("@supplierID,");
      cmdText.Append("@categoryID,");
      cmdText.Append("@quantityPerUnit,");
      cmdText.Append("@unitPrice,");
      cmdText.Append("@unitsInStock,");
      cmdText.Append("@unitsOnOrder,");
      cmdText.Append("@reorderLevel,");
      cmdText.Append("@discontinued");
      cmdText.Append(")");
      return (cmdText.ToString());
    }
    #endregion

    #region Sql Update Statement Methods
    /// <summary>
    /// Gets the SQL update record statement
    /// </summary>
    /// <returns>update statement</returns>
    internal static string Update() {
      StringBuilder cmdText = new StringBuilder();
      cmdText.Append("UPDATE [dbo].[Products] ");
      cmdText.Append("SET ");
      // Every non-key column is overwritten. A caller that wants to keep a value must pass its
      // current value back, since a NULL parameter writes NULL.
      cmdText.Append("[ProductName] = @productName,");
      cmdText.Append("[SupplierID] = @supplierID,");
      cmdText.Append("[CategoryID] = @categoryID,");
      cmdText.Append("[QuantityPerUnit] = @quantityPerUnit,");
      cmdText.Append("[UnitPrice] = @unitPrice,");
      cmdText.Append("[UnitsInStock] = @unitsInStock,");
      cmdText.Append("[UnitsOnOrder] = @unitsOnOrder,");
      cmdText.Append("[ReorderLevel] = @reorderLevel,");
      cmdText.Append("[Discontinued] = @discontinued");
      cmdText.Append(" WHERE ");
      // Only the row with this key changes. An unknown @productID updates nothing and reports zero
      // rows affected, not an error.
      cmdText.Append("[ProductID] = @productID ");
      return (cmdText.ToString());
    }
    #endregion

    #region Sql Delete Statement Methods
    /// <summary>
    /// Gets the SQL delete record statement
    /// </summary>
    /// <returns>delete statement</returns>
    internal static string Delete() {
      StringBuilder cmdText = new StringBuilder();
      // Removes at most one row by key. Whether related rows in other tables block the delete
      // depends on the database constraints, and any rejection surfaces as a SqlException at
      // execution.
      cmdText.Append("DELETE FROM [dbo].[Products] ");
      cmdText.Append(" WHERE ");
      cmdText.Append("[ProductID] = @productID ");
      return (cmdText.ToString());
    }
    #endregion

    #region Helper Methods
    /// <summary>
    /// Gets the select statement.
    /// </summary>
    private static string GetSelectStatement() {
      // Holds the column list shared by SelectByPrimaryKey, SelectAll, SelectAllBySupplierID,
      // SelectAllByCategoryID and SelectAllDynamicWhere. The paging statements repeat the same ten
      // columns in the same order, so one reader mapping fits every select.
      StringBuilder sb = new StringBuilder();
      sb.Append("SELECT ");
      sb.Append("[ProductID], ");
      sb.Append("[ProductName], ");
      sb.Append("[SupplierID], ");
      sb.Append("[CategoryID], ");
      sb.Append("[QuantityPerUnit], ");
      sb.Append("[UnitPrice], ");
      sb.Append("[UnitsInStock], ");
      sb.Append("[UnitsOnOrder], ");
      sb.Append("[ReorderLevel], ");
      sb.Append("[Discontinued] ");
      // The trailing space after the table name is what lets callers append "WHERE " without a
      // separator. Removing it would fuse the two into "[Products]WHERE".
      sb.Append("FROM [dbo].[Products] ");
      return (sb.ToString());
    }
    #endregion
  }
}
