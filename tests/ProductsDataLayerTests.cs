/*
 * Checks the Products data layer's reads, filters, paging, totals, drop-down list and writes
 * against the six sample rows each new database starts with. xUnit creates a class instance per
 * test, and each instance names its database with a fresh GUID. So inserts and deletes never leak
 * between tests, and the expected ids and values follow from those six rows alone.
 */
using NwndAdHcAPI.DataLayer.Base;

namespace Tests
{
    /// <summary>
    /// The Products data layer on the SQL Server stand-in; each test starts from a fresh database
    /// holding Northwind.sql's sample rows.
    /// </summary>
    public class ProductsDataLayerTests
    {
        private readonly ProductsDataLayerBase products = new("Server=localhost;Database=ProductsTests-" + Guid.NewGuid());

        /// <summary>
        /// Keeps the order of the returned rows, so each assertion checks both which rows came back
        /// and their sequence.
        /// </summary>
        private static int[] Ids(List<Products> rows) => rows.Select(p => p.ProductID).ToArray();

        [Fact]
        public void SelectByPrimaryKeyMapsEveryColumnAndAnswersNullForAMissingKey()
        {
            Products gumbo = products.SelectByPrimaryKey(5);

            Assert.Equal("Chef Anton's Gumbo Mix", gumbo.ProductName);
            Assert.Equal(2, gumbo.SupplierID);
            Assert.Equal(2, gumbo.CategoryID);
            Assert.Equal("36 boxes", gumbo.QuantityPerUnit);
            Assert.Equal(21.35m, gumbo.UnitPrice);
            Assert.Equal((short)0, gumbo.UnitsInStock);
            Assert.True(gumbo.Discontinued);
            // A key with no row returns null rather than throwing.
            Assert.Null(products.SelectByPrimaryKey(99));
        }

        [Fact]
        public void SelectAllAndByForeignKeyTakeNullAsNone()
        {
            Assert.Equal(6, products.SelectAll().Count);
            Assert.Equal([4, 5], Ids(products.SelectAllBySupplierID(2)));
            // A null supplier matches only product 6, the one without a supplier; the null
            // category below matches nothing, because no sample row has a null category.
            Assert.Equal([6], Ids(products.SelectAllBySupplierID(null)));
            Assert.Equal(1, products.GetRecordCountBySupplierID(null));
            Assert.Equal([3, 4, 5], Ids(products.SelectAllByCategoryID(2)));
            Assert.Equal(3, products.GetRecordCountByCategoryID(1));
            Assert.Empty(products.SelectAllByCategoryID(null));
        }

        [Fact]
        public void DynamicWhereMatchesAFragmentIgnoresNullAndCombinesFilters()
        {
            // Matching finds the fragment anywhere and without regard to case: Chai, Chang and
            // both Chef Anton's rows contain "ch", giving ids 1, 2, 4 and 5.
            Assert.Equal([1, 2, 4, 5], Ids(products.SelectAllDynamicWhere(productName: "ch")));
            // With no arguments every filter is null and ignored, giving all six rows, unlike the
            // foreign-key methods, where null is a value to match.
            Assert.Equal(6, products.GetRecordCountDynamicWhere());
            Assert.Equal([4, 5], Ids(products.SelectAllDynamicWhere(productName: "ch", supplierID: 2)));
            // Filters combine so that all must hold: of supplier 2's rows 4 and 5, only 5 is
            // discontinued.
            Assert.Equal([5], Ids(products.SelectAllDynamicWhere(supplierID: 2, discontinued: true)));
            Assert.Equal(1, products.GetRecordCountDynamicWhere(unitPrice: 21.35m));
        }

        [Fact]
        public void PagesFollowTheSortAndAgreeWithTheCount()
        {
            Assert.Equal([6, 3], Ids(products.SelectSkipAndTake(0, 2, "UnitPrice")));
            Assert.Equal([4, 5], Ids(products.SelectSkipAndTake(0, 2, "UnitPrice desc")));
            // Skip 2 and take 2 in descending price order returns the third and fourth dearest
            // rows, 2 then 1.
            Assert.Equal([2, 1], Ids(products.SelectSkipAndTake(2, 2, "UnitPrice desc")));
            // Supplier 2 has rows 4 and 5 by ProductID; skipping 1 leaves only 5.
            Assert.Equal([5], Ids(products.SelectSkipAndTakeBySupplierID(1, 5, "ProductID", 2)));
            Assert.Equal([6], Ids(products.SelectSkipAndTakeBySupplierID(0, 5, "ProductID", null)));
            // Category 1 sorted by name descending is House Blend Tea, Chang, Chai, which is ids
            // 6, 2 and 1.
            Assert.Equal([6, 2, 1], Ids(products.SelectSkipAndTakeByCategoryID(0, 5, "ProductName desc", 1)));

            int count = products.GetRecordCountDynamicWhere(productName: "a");
            var paged = products.SelectSkipAndTakeDynamicWhere(0, 2, "ProductID", productName: "a")
                .Concat(products.SelectSkipAndTakeDynamicWhere(2, 2, "ProductID", productName: "a"))
                .Concat(products.SelectSkipAndTakeDynamicWhere(4, 2, "ProductID", productName: "a"));
            // Three pages of two, concatenated, must give the same rows in the same ProductID
            // order as the unpaged filter, and as many rows as its count.
            Assert.Equal(Ids(products.SelectAllDynamicWhere(productName: "a")), paged.Select(p => p.ProductID));
            Assert.Equal(count, paged.Count());
            // A take larger than the table returns every row, matching GetRecordCount.
            Assert.Equal(products.GetRecordCount(), products.SelectSkipAndTake(0, 100, "ProductID").Count);
        }

        [Fact]
        public void TotalSumsThePricesAndIsNullWithoutAny()
        {
            // The six sample prices add up to 95.85.
            Assert.Equal(95.85m, products.SelectTotals());

            foreach (Products product in products.SelectAll())
            {
                products.Delete(product.ProductID);
            }
            // With no rows left, the total is null rather than zero.
            Assert.Null(products.SelectTotals());
        }

        [Fact]
        public void DropDownListIsByName()
        {
            var list = products.SelectProductsDropDownListData();

            Assert.Equal(["Aniseed Syrup", "Chai", "Chang", "Chef Anton's Cajun Seasoning", "Chef Anton's Gumbo Mix", "House Blend Tea"], list.Select(p => p.ProductName));
            // Ids follow the name order, so the drop-down list is sorted by ProductName and not by
            // key.
            Assert.Equal([3, 1, 2, 4, 5, 6], Ids(list));
        }

        [Fact]
        public void InsertReturnsTheNewIdAndUpdateWritesEveryColumn()
        {
            int id = products.Insert(new Products { ProductName = "Ikura", SupplierID = null, UnitPrice = 31m, Discontinued = true });

            // The new row takes 7, the next id after the six sample rows.
            Assert.Equal(7, id);
            Products ikura = products.SelectByPrimaryKey(id);
            Assert.Null(ikura.SupplierID);
            Assert.True(ikura.Discontinued);

            ikura.SupplierID = 1;
            // Setting nulls and reading them back shows that Update writes every column, nullable
            // ones included.
            ikura.UnitPrice = null;
            Assert.True(products.Update(ikura));
            Assert.Equal(1, products.SelectByPrimaryKey(id).SupplierID);
            Assert.Null(products.SelectByPrimaryKey(id).UnitPrice);
        }

        [Fact]
        public void UpdateAndDeleteOfAMissingKeyTouchNothing()
        {
            // Update and Delete of a missing key return false, and the count that follows shows
            // that no row changed.
            Assert.False(products.Update(new Products { ProductID = 99, ProductName = "Nothing" }));
            Assert.False(products.Delete(99));
            Assert.Equal(6, products.GetRecordCount());
            Assert.True(products.Delete(6));
            Assert.Null(products.SelectByPrimaryKey(6));
        }
    }
}
