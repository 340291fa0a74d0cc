-- Northwind's [dbo].[Suppliers] (the columns that adding and editing a supplier need) and
-- [dbo].[Products] tables, with a few sample rows.
CREATE TABLE [dbo].[Suppliers] (
  [SupplierID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  [CompanyName] nvarchar(40) NOT NULL
);

INSERT INTO [dbo].[Suppliers] ([CompanyName]) VALUES
  ('Exotic Liquids'),
  ('New Orleans Cajun Delights');

CREATE TABLE [dbo].[Products] (
  [ProductID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  [ProductName] nvarchar(40) NOT NULL,
  [SupplierID] int NULL,
  [CategoryID] int NULL,
  [QuantityPerUnit] nvarchar(20) NULL,
  [UnitPrice] money NULL DEFAULT (0),
  [UnitsInStock] smallint NULL DEFAULT (0),
  [UnitsOnOrder] smallint NULL DEFAULT (0),
  [ReorderLevel] smallint NULL DEFAULT (0),
  [Discontinued] bit NOT NULL DEFAULT (0)
);

INSERT INTO [dbo].[Products] ([ProductName], [SupplierID], [CategoryID], [QuantityPerUnit], [UnitPrice], [UnitsInStock], [UnitsOnOrder], [ReorderLevel], [Discontinued]) VALUES
  ('Chai', 1, 1, '10 boxes x 20 bags', 18.00, 39, 0, 10, 0),
  ('Chang', 1, 1, '24 - 12 oz bottles', 19.00, 17, 40, 25, 0),
  ('Aniseed Syrup', 1, 2, '12 - 550 ml bottles', 10.00, 13, 70, 25, 0),
  ('Chef Anton''s Cajun Seasoning', 2, 2, '48 - 6 oz jars', 22.00, 53, 0, 0, 0),
  ('Chef Anton''s Gumbo Mix', 2, 2, '36 boxes', 21.35, 0, 0, 0, 1),
  ('House Blend Tea', NULL, 1, '20 bags', 5.50, 12, 0, 5, 0);
