-- DrataLio schema: table types for the table-valued parameters (columns in the order the callers build them)

CREATE TYPE dbo.SaleDetailType AS TABLE (
    Prod_ID       int NOT NULL,
    Unit_Name     nvarchar(250) NULL,
    Qty           decimal(18,3) NOT NULL,
    Price         decimal(18,2) NULL,
    Discount      decimal(18,2) NULL,
    Tax_Value     decimal(18,2) NULL,
    PriceWithVat  decimal(18,2) NULL,
    Total         decimal(18,2) NULL,
    LineNum       int NULL
);
GO

CREATE TYPE dbo.PurchaseDetailType AS TABLE (
    Prod_ID       int NOT NULL,
    Unit_Name     nvarchar(250) NULL,
    Qty           decimal(18,3) NOT NULL,
    Price         decimal(18,2) NULL,
    Discount      decimal(18,2) NULL,
    Tax_Value     decimal(18,2) NULL,
    PriceWithVat  decimal(18,2) NULL,
    Total         decimal(18,2) NULL,
    LineNum       int NULL
);
GO

CREATE TYPE dbo.StocktakeDetailType AS TABLE (
    Prod_ID       int NOT NULL,
    System_Qty    decimal(18,3) NOT NULL,
    Counted_Qty   decimal(18,3) NOT NULL,
    Unit_Cost     decimal(18,2) NULL,
    Notes         nvarchar(max) NULL
);
GO

CREATE TYPE dbo.OpeningBalanceDetailType AS TABLE (
    Seq           int NULL,
    Prod_ID       int NOT NULL,
    Unit_Name     nvarchar(250) NULL,
    Qty           decimal(18,3) NOT NULL,
    Buy_Price     decimal(18,2) NULL,
    Sale_Price    decimal(18,2) NULL,
    Notes         nvarchar(max) NULL
);
GO

CREATE TYPE dbo.BulkProductImportType AS TABLE (
    Seq           int NULL,
    Barcode       nvarchar(100) NULL,
    Prod_Name     nvarchar(250) NOT NULL,
    GroupName     nvarchar(250) NULL,
    Unit_Name     nvarchar(250) NULL,
    Buy_Price     decimal(18,2) NULL,
    Sale_Price    decimal(18,2) NULL,
    Opening_Qty   decimal(18,3) NULL,
    Min_Qty       decimal(18,3) NULL
);
GO
