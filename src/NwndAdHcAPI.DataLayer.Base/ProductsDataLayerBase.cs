namespace NwndAdHcAPI.DataLayer.Base {
  using System;
  using System.Collections.Generic;
  using System.Data.SqlClient;

  /// <summary>
  /// Data access for table [dbo].[Products]: runs the statements that ProductsSql builds.
  /// </summary>
  public class ProductsDataLayerBase : DataLayerBase {
    #region Constructors
    /// <summary>
    /// Creates the data layer for the database that the connection string names.
    /// </summary>
    /// <param name="connectionString">SQL Server connection string</param>
    public ProductsDataLayerBase(string connectionString) : base(connectionString) {
    }
    #endregion

    #region Select Methods
    /// <summary>
    /// Selects the product with the given key
    /// </summary>
    /// <returns>the product, or null when there is none</returns>
    public Products SelectByPrimaryKey(int productID) {
      List<Products> products = Read(ProductsSql.SelectByPrimaryKey(), ToProducts, ("@productID", productID));
      return (products.Count == 0 ? null : products[0]);
    }

    /// <summary>
    /// Selects every product
    /// </summary>
    public List<Products> SelectAll() {
      return (Read(ProductsSql.SelectAll(), ToProducts));
    }

    /// <summary>
    /// Selects the products of a supplier; a null supplierID selects the products with no supplier
    /// </summary>
    public List<Products> SelectAllBySupplierID(int? supplierID) {
      return (Read(ProductsSql.SelectAllBySupplierID(), ToProducts, ("@supplierID", supplierID)));
    }

    /// <summary>
    /// Selects the products of a category; a null categoryID selects the products with no category
    /// </summary>
    public List<Products> SelectAllByCategoryID(int? categoryID) {
      return (Read(ProductsSql.SelectAllByCategoryID(), ToProducts, ("@categoryID", categoryID)));
    }

    /// <summary>
    /// Selects the products that match every filter given; a null filter is ignored
    /// </summary>
    public List<Products> SelectAllDynamicWhere(int? productID = null, string productName = null, int? supplierID = null, int? categoryID = null, string quantityPerUnit = null, decimal? unitPrice = null, short? unitsInStock = null, short? unitsOnOrder = null, short? reorderLevel = null, bool? discontinued = null) {
      return (Read(ProductsSql.SelectAllDynamicWhere(), ToProducts, DynamicWhere(productID, productName, supplierID, categoryID, quantityPerUnit, unitPrice, unitsInStock, unitsOnOrder, reorderLevel, discontinued)));
    }

    /// <summary>
    /// Selects a page of products
    /// </summary>
    /// <param name="start">zero-based row to begin at</param>
    /// <param name="numberOfRows">rows in the page</param>
    /// <param name="sortByExpression">a column name, with " desc" for descending order</param>
    public List<Products> SelectSkipAndTake(int start, int numberOfRows, string sortByExpression) {
      return (Read(ProductsSql.SelectSkipAndTake(), ToProducts, Page(start, numberOfRows, sortByExpression)));
    }

    /// <summary>
    /// Selects a page of the products of a supplier (null: of no supplier)
    /// </summary>
    public List<Products> SelectSkipAndTakeBySupplierID(int start, int numberOfRows, string sortByExpression, int? supplierID) {
      return (Read(ProductsSql.SelectSkipAndTakeBySupplierID(), ToProducts, [.. Page(start, numberOfRows, sortByExpression), ("@supplierID", supplierID)]));
    }

    /// <summary>
    /// Selects a page of the products of a category (null: of no category)
    /// </summary>
    public List<Products> SelectSkipAndTakeByCategoryID(int start, int numberOfRows, string sortByExpression, int? categoryID) {
      return (Read(ProductsSql.SelectSkipAndTakeByCategoryID(), ToProducts, [.. Page(start, numberOfRows, sortByExpression), ("@categoryID", categoryID)]));
    }

    /// <summary>
    /// Selects a page of the products that match every filter given; a null filter is ignored
    /// </summary>
    public List<Products> SelectSkipAndTakeDynamicWhere(int start, int numberOfRows, string sortByExpression, int? productID = null, string productName = null, int? supplierID = null, int? categoryID = null, string quantityPerUnit = null, decimal? unitPrice = null, short? unitsInStock = null, short? unitsOnOrder = null, short? reorderLevel = null, bool? discontinued = null) {
      return (Read(ProductsSql.SelectSkipAndTakeDynamicWhere(), ToProducts, [.. Page(start, numberOfRows, sortByExpression), .. DynamicWhere(productID, productName, supplierID, categoryID, quantityPerUnit, unitPrice, unitsInStock, unitsOnOrder, reorderLevel, discontinued)]));
    }

    /// <summary>
    /// Selects the total of the unit prices
    /// </summary>
    /// <returns>the total, or null when there is no price</returns>
    public decimal? SelectTotals() {
      object total = ExecuteScalar(ProductsSql.SelectTotals());
      return (total == null || total == DBNull.Value ? null : Convert.ToDecimal(total));
    }

    /// <summary>
    /// Selects the ProductID and ProductName of every product, by name, for a drop-down list
    /// </summary>
    public List<Products> SelectProductsDropDownListData() {
      return (Read(ProductsSql.SelectProductsDropDownListData(), reader => new Products {
        ProductID = reader.GetInt32(reader.GetOrdinal("ProductID")),
        ProductName = reader.GetString(reader.GetOrdinal("ProductName"))
      }));
    }
    #endregion

    #region Count Methods
    /// <summary>
    /// Counts every product
    /// </summary>
    public int GetRecordCount() {
      return (Convert.ToInt32(ExecuteScalar(ProductsSql.GetRecordCount())));
    }

    /// <summary>
    /// Counts the products of a supplier (null: of no supplier)
    /// </summary>
    public int GetRecordCountBySupplierID(int? supplierID) {
      return (Convert.ToInt32(ExecuteScalar(ProductsSql.GetRecordCountBySupplierID(), ("@supplierID", supplierID))));
    }

    /// <summary>
    /// Counts the products of a category (null: of no category)
    /// </summary>
    public int GetRecordCountByCategoryID(int? categoryID) {
      return (Convert.ToInt32(ExecuteScalar(ProductsSql.GetRecordCountByCategoryID(), ("@categoryID", categoryID))));
    }

    /// <summary>
    /// Counts the products that match every filter given; a null filter is ignored
    /// </summary>
    public int GetRecordCountDynamicWhere(int? productID = null, string productName = null, int? supplierID = null, int? categoryID = null, string quantityPerUnit = null, decimal? unitPrice = null, short? unitsInStock = null, short? unitsOnOrder = null, short? reorderLevel = null, bool? discontinued = null) {
      return (Convert.ToInt32(ExecuteScalar(ProductsSql.GetRecordCountDynamicWhere(), DynamicWhere(productID, productName, supplierID, categoryID, quantityPerUnit, unitPrice, unitsInStock, unitsOnOrder, reorderLevel, discontinued))));
    }
    #endregion

    #region Insert, Update and Delete Methods
    /// <summary>
    /// Inserts a product; its ProductID is left to the database
    /// </summary>
    /// <returns>the new ProductID</returns>
    public int Insert(Products product) {
      return (Convert.ToInt32(ExecuteScalar(ProductsSql.Insert(), Columns(product))));
    }

    /// <summary>
    /// Updates every column of the product with the product's ProductID
    /// </summary>
    /// <returns>whether a row was updated (false for a missing key)</returns>
    public bool Update(Products product) {
      return (ExecuteNonQuery(ProductsSql.Update(), [.. Columns(product), ("@productID", product.ProductID)]) > 0);
    }

    /// <summary>
    /// Deletes the product with the given key
    /// </summary>
    /// <returns>whether a row was deleted (false for a missing key)</returns>
    public bool Delete(int productID) {
      return (ExecuteNonQuery(ProductsSql.Delete(), ("@productID", productID)) > 0);
    }
    #endregion

    #region Helper Methods
    /// <summary>
    /// The parameters of the columns that insert and update write
    /// </summary>
    private static (string, object)[] Columns(Products product) {
      return ([
        ("@productName", product.ProductName),
        ("@supplierID", product.SupplierID),
        ("@categoryID", product.CategoryID),
        ("@quantityPerUnit", product.QuantityPerUnit),
        ("@unitPrice", product.UnitPrice),
        ("@unitsInStock", product.UnitsInStock),
        ("@unitsOnOrder", product.UnitsOnOrder),
        ("@reorderLevel", product.ReorderLevel),
        ("@discontinued", product.Discontinued)
      ]);
    }

    /// <summary>
    /// The parameters of the dynamic-where filters; every one is needed, a null one as DBNull
    /// </summary>
    private static (string, object)[] DynamicWhere(int? productID, string productName, int? supplierID, int? categoryID, string quantityPerUnit, decimal? unitPrice, short? unitsInStock, short? unitsOnOrder, short? reorderLevel, bool? discontinued) {
      return ([
        ("@productID", productID),
        ("@productName", productName),
        ("@supplierID", supplierID),
        ("@categoryID", categoryID),
        ("@quantityPerUnit", quantityPerUnit),
        ("@unitPrice", unitPrice),
        ("@unitsInStock", unitsInStock),
        ("@unitsOnOrder", unitsOnOrder),
        ("@reorderLevel", reorderLevel),
        ("@discontinued", discontinued)
      ]);
    }

    /// <summary>
    /// The parameters of the skip-and-take statements
    /// </summary>
    private static (string, object)[] Page(int start, int numberOfRows, string sortByExpression) {
      return ([("@start", start), ("@numberOfRows", numberOfRows), ("@sortByExpression", sortByExpression)]);
    }

    /// <summary>
    /// Maps a row of the shared select text to a product
    /// </summary>
    private static Products ToProducts(SqlDataReader reader) {
      return (new Products {
        ProductID = reader.GetInt32(reader.GetOrdinal("ProductID")),
        ProductName = reader.GetString(reader.GetOrdinal("ProductName")),
        SupplierID = ReadNullable(reader, "SupplierID", reader.GetInt32),
        CategoryID = ReadNullable(reader, "CategoryID", reader.GetInt32),
        QuantityPerUnit = reader.IsDBNull(reader.GetOrdinal("QuantityPerUnit")) ? null : reader.GetString(reader.GetOrdinal("QuantityPerUnit")),
        UnitPrice = ReadNullable(reader, "UnitPrice", reader.GetDecimal),
        UnitsInStock = ReadNullable(reader, "UnitsInStock", reader.GetInt16),
        UnitsOnOrder = ReadNullable(reader, "UnitsOnOrder", reader.GetInt16),
        ReorderLevel = ReadNullable(reader, "ReorderLevel", reader.GetInt16),
        Discontinued = reader.GetBoolean(reader.GetOrdinal("Discontinued"))
      });
    }

    /// <summary>
    /// Reads a column that allows NULL
    /// </summary>
    private static T? ReadNullable<T>(SqlDataReader reader, string column, Func<int, T> get) where T : struct {
      int ordinal = reader.GetOrdinal(column);
      return (reader.IsDBNull(ordinal) ? null : get(ordinal));
    }
    #endregion
  }
}
