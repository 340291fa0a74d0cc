/*
 * Exercises the Products data layer as a caller would, against one database. It inserts two rows,
 * then reads them back by key, by page, by name fragment and by a null supplier. It prints the
 * price total and the drop-down list, then updates the first row and deletes the second. Every
 * step after the inserts relies on the ids the inserts return, so the order of calls matters.
 * Describe turns each row, or a missing one, into a single printed line.
 */
namespace NwndAdHcAPI.Example {
  using System;
  using System.Collections.Generic;
  using NwndAdHcAPI.DataLayer.Base;

  /// <summary>
  /// Calls the Products data layer as a caller would and prints each result. The connection
  /// string may be given as the first argument.
  /// </summary>
  internal static class Program {
    private static void Main(string[] args) {
      // The built-in local connection string is used only when no argument is given.
      string connectionString = args.Length > 0 ? args[0] : "Server=localhost;Database=NorthwindExample;Integrated Security=true";
      ProductsDataLayerBase products = new ProductsDataLayerBase(connectionString);

      int first = products.Insert(new Products { ProductName = "Queso Cabrales", SupplierID = 2, CategoryID = 4, QuantityPerUnit = "1 kg pkg.", UnitPrice = 21m, UnitsInStock = 22 });
      // SupplierID null puts this row among those counted and listed under "With no supplier"
      // further down.
      int second = products.Insert(new Products { ProductName = "Konbu", SupplierID = null, CategoryID = 8, QuantityPerUnit = "2 kg box", UnitPrice = 6m, UnitsInStock = 24 });
      Console.WriteLine($"Inserted: ProductID {first} and {second}");

      Console.WriteLine("By key " + first + ": " + Describe(products.SelectByPrimaryKey(first)));
      // Skip 0 and take 2, sorted by price descending, gives the two dearest products.
      Print("A page of two by \"UnitPrice desc\"", products.SelectSkipAndTake(0, 2, "UnitPrice desc"));

      Console.WriteLine("Names holding \"ch\": " + products.GetRecordCountDynamicWhere(productName: "ch"));
      Print("Names holding \"ch\"", products.SelectAllDynamicWhere(productName: "ch"));

      // Null here selects rows whose supplier is null; it does not mean "no filter", as the data
      // layer tests confirm.
      Console.WriteLine("With no supplier: " + products.GetRecordCountBySupplierID(null));
      Print("With no supplier", products.SelectAllBySupplierID(null));

      Console.WriteLine("UnitPrice total: " + products.SelectTotals());
      Console.WriteLine("Drop-down list:");
      foreach (Products product in products.SelectProductsDropDownListData()) {
        Console.WriteLine($"  {product.ProductID}: {product.ProductName}");
      }

      // The stored row is re-read rather than built anew, so Update writes every other column back
      // unchanged.
      Products changed = products.SelectByPrimaryKey(first);
      changed.UnitPrice = 25m;
      Console.WriteLine("Updated " + first + ": " + products.Update(changed) + ", read back: " + Describe(products.SelectByPrimaryKey(first)));

      // After the delete, SelectByPrimaryKey returns null for that key, which Describe prints as
      // "none".
      Console.WriteLine("Deleted " + second + ": " + products.Delete(second) + ", read again: " + Describe(products.SelectByPrimaryKey(second)));
    }

    private static void Print(string title, List<Products> rows) {
      Console.WriteLine(title + ":");
      foreach (Products product in rows) {
        Console.WriteLine("  " + Describe(product));
      }
    }

    private static string Describe(Products product) {
      if (product == null) {
        return ("none");
      }
      // A null supplier prints as "none", and ", discontinued" is added only when Discontinued is
      // true.
      return ($"{product.ProductID} {product.ProductName}, supplier {product.SupplierID?.ToString() ?? "none"}, category {product.CategoryID}, {product.QuantityPerUnit}, price {product.UnitPrice}, in stock {product.UnitsInStock}{(product.Discontinued ? ", discontinued" : "")}");
    }
  }
}
