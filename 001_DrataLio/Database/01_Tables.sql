-- DrataLio schema: tables (columns as the programs read and write them)

CREATE TABLE dbo.Company_Info (
    Comp_ID        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Comp_Logo      varbinary(max) NULL,
    Comp_Name      nvarchar(250) NULL,
    Comp_Address   nvarchar(500) NULL,
    Comp_Phone1    nvarchar(100) NULL,
    Comp_Phone2    nvarchar(100) NULL,
    Bill_Caption   nvarchar(max) NULL,
    Qr_Code        varbinary(max) NULL
);
GO

-- column order matters: frmDeleteFromDatabase inserts 8 values without a column list
CREATE TABLE dbo.Users (
    User_ID        int NOT NULL PRIMARY KEY,
    User_Named     nvarchar(250) NOT NULL,
    [Password]     nvarchar(250) NULL,
    [Type]         nvarchar(100) NULL,
    Safe_ID        int NULL,
    Profit         decimal(18,2) NULL DEFAULT 0,
    User_Barcode   nvarchar(100) NULL,
    Discount       decimal(18,2) NULL DEFAULT 0,
    User_Name      AS (User_Named)  -- frmSaleGraph reads User_Name; computed so positional inserts stay 8 values
);
GO

CREATE TABLE dbo.UserPermissions (
    ID             int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID         int NOT NULL,
    TableName      nvarchar(100) NOT NULL,
    PermissionName nvarchar(100) NOT NULL,
    HasPermission  bit NOT NULL DEFAULT 0
);
GO

-- Curr_Type: N'عملة اساسية' (base) or N'عملة ثانية'
CREATE TABLE dbo.Currency (
    Curr_ID        int NOT NULL PRIMARY KEY,
    Curr_Name      nvarchar(100) NOT NULL,
    Curr_Factor    decimal(18,4) NOT NULL DEFAULT 1,
    Curr_Type      nvarchar(100) NULL
);
GO

CREATE TABLE dbo.Stores (
    Store_ID       int NOT NULL PRIMARY KEY,
    Store_Name     nvarchar(250) NOT NULL,
    IsDefault      bit NOT NULL DEFAULT 0  -- the default store, set in frmStoreManagement
);
GO

CREATE TABLE dbo.Units_Type (
    Unit_ID        int NOT NULL PRIMARY KEY,
    Unit_Name      nvarchar(250) NOT NULL
);
GO

CREATE TABLE dbo.Items_Group (
    Group_ID       int NOT NULL PRIMARY KEY,
    Group_Name     nvarchar(250) NOT NULL,
    IsActive       bit NOT NULL DEFAULT 1,
    DisplayOrder   int NOT NULL DEFAULT 0,
    Notes          nvarchar(max) NULL
);
GO

CREATE TABLE dbo.Items_SupGroup (
    Group_ID       int NOT NULL PRIMARY KEY,
    MainGroupID    int NOT NULL,
    Group_Name     nvarchar(250) NOT NULL,
    IsActive       bit NOT NULL DEFAULT 1,
    DisplayOrder   int NOT NULL DEFAULT 0,
    Notes          nvarchar(max) NULL
);
GO

-- AccountType: 1 safe, 2 bank
CREATE TABLE dbo.SafeMoney (
    Safe_ID        int NOT NULL PRIMARY KEY,
    Safe_Name      nvarchar(250) NOT NULL,
    AccountType    int NOT NULL DEFAULT 1
);
GO

CREATE TABLE dbo.Safe_Balance (
    Safe_ID        int NOT NULL PRIMARY KEY,
    Safe_Money     decimal(18,2) NOT NULL DEFAULT 0
);
GO

-- dates in the older money tables are held as text 'yyyy/MM/dd', as the code writes and reads them
CREATE TABLE dbo.SafeMoney_Insert (
    Order_ID       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Safe_ID        int NOT NULL,
    Safe_Money     decimal(18,2) NOT NULL DEFAULT 0,
    Safe_Date      nvarchar(50) NULL,
    Deposit_Name   nvarchar(250) NULL,
    Safe_Type      nvarchar(250) NULL,
    Safe_Reason    nvarchar(max) NULL,
    RV_ID          int NULL,
    Others         nvarchar(250) NULL
);
GO

CREATE TABLE dbo.SafeMoney_Cashout (
    Order_ID       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Safe_ID        int NOT NULL,
    Safe_Money     decimal(18,2) NOT NULL DEFAULT 0,
    Safe_Date      nvarchar(50) NULL,
    Cashout_Name   nvarchar(250) NULL,
    Safe_Type      nvarchar(250) NULL,
    Safe_Reason    nvarchar(max) NULL,
    PV_ID          int NULL,
    Others         nvarchar(250) NULL
);
GO

CREATE TABLE dbo.Safe_Transfir (
    Order_ID       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Safe_ID        int NOT NULL,
    Safe_ID_To     int NOT NULL,
    Safe_Money     decimal(18,2) NOT NULL DEFAULT 0,
    Safe_Date      nvarchar(50) NULL,
    User_Name      nvarchar(250) NULL,
    Notes          nvarchar(max) NULL
);
GO

CREATE TABLE dbo.Customers (
    Cust_ID        int NOT NULL PRIMARY KEY,
    Cust_Name      nvarchar(250) NOT NULL,
    Cust_Phone     nvarchar(100) NULL,
    Cust_Address   nvarchar(500) NULL,
    Notes          nvarchar(max) NULL,
    Account        decimal(18,2) NULL DEFAULT 0,
    IsActive       bit NOT NULL DEFAULT 1  -- the control panel counts the active customers
);
GO

CREATE TABLE dbo.Suppliers (
    Sup_ID         int NOT NULL PRIMARY KEY,
    Sup_Name       nvarchar(250) NOT NULL,
    Sup_Phone      nvarchar(100) NULL,
    Sup_Address    nvarchar(500) NULL,
    Notes          nvarchar(max) NULL,
    Account        decimal(18,2) NULL DEFAULT 0
);
GO

-- column order matters: frmSalePOS reads Sale_UnitName as column 16 of SELECT *
CREATE TABLE dbo.Products (
    Prod_ID          int NOT NULL PRIMARY KEY,
    Prod_Name        nvarchar(250) NOT NULL,
    Prod_Barcode     nvarchar(100) NULL,
    Prod_Qty         decimal(18,3) NOT NULL DEFAULT 0,
    Buy_Price        decimal(18,2) NULL DEFAULT 0,
    SaleGomla_Price  decimal(18,2) NULL DEFAULT 0,
    Sale_Price       decimal(18,2) NULL DEFAULT 0,
    Is_Tax           nvarchar(50) NULL,  -- N'خاضع للضريبة' / N'غير خاضع للضريبة'
    Tax_Value        decimal(18,2) NULL DEFAULT 0,
    Sale_PriceByTax  decimal(18,2) NULL DEFAULT 0,
    MiniQty          decimal(18,3) NULL DEFAULT 0,
    MaxDiscount      decimal(18,2) NULL DEFAULT 0,
    MainGroup_ID     int NULL,
    SubGroup_ID      int NULL,
    Main_UnitName    nvarchar(250) NULL,
    Main_UnitID      int NULL,
    Sale_UnitName    nvarchar(250) NULL,
    Sale_UnitID      int NULL,
    Buy_UnitName     nvarchar(250) NULL,
    Buy_UnitID       int NULL,
    Prod_Ref         nvarchar(250) NULL,
    Prod_Img         varbinary(max) NULL,
    Prod_Img_Path    nvarchar(1000) NULL,
    Qty              AS (Prod_Qty),  -- the names the control panel's stock alerts read
    MinQty           AS (MiniQty)
);
GO

-- QtyInMain: how many of the smallest unit one of this unit holds; column order matters (frmSaleReturn reads by position)
CREATE TABLE dbo.Product_Unit (
    Prod_ID          int NOT NULL,
    Unit_ID          int NULL,
    Unit_Name        nvarchar(250) NOT NULL,
    QtyInMain        decimal(18,3) NOT NULL DEFAULT 1,
    UnitSale_Price   decimal(18,2) NULL DEFAULT 0,
    TotalSale_Price  decimal(18,2) NULL DEFAULT 0,
    BarCode          nvarchar(100) NULL,
    ID               int IDENTITY(1,1) NOT NULL PRIMARY KEY
);
GO

-- column order matters: frmImportFirstTirmExcell inserts 6 values without a column list
CREATE TABLE dbo.Product_Qty (
    Prod_ID          int NOT NULL,
    Store_ID         int NOT NULL,
    Store_Name       nvarchar(250) NULL,
    Qty              decimal(18,3) NOT NULL DEFAULT 0,
    Buy_Price        decimal(18,2) NULL DEFAULT 0,
    Sale_PriceByTax  decimal(18,2) NULL DEFAULT 0,
    ID               int IDENTITY(1,1) NOT NULL PRIMARY KEY
);
GO

CREATE TABLE dbo.Products_Qty_History (
    History_ID       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Prod_ID          int NOT NULL,
    Store_ID         int NULL,
    Old_Store_Qty    decimal(18,3) NULL,
    New_Store_Qty    decimal(18,3) NULL,
    Diff_Qty         decimal(18,3) NULL,
    Old_Master_Qty   decimal(18,3) NULL,
    New_Master_Qty   decimal(18,3) NULL,
    Doc_Type         nvarchar(50) NULL,
    Doc_ID           int NULL,
    User_Name        nvarchar(250) NULL,
    Change_Date      datetime NOT NULL DEFAULT GETDATE(),
    Notes            nvarchar(max) NULL
);
GO

CREATE TABLE dbo.FixQtyLog (
    LogID            int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LogTime          datetime NOT NULL DEFAULT GETDATE(),
    Prod_ID          int NULL,
    Prod_Name        nvarchar(250) NULL,
    OldQty           decimal(18,3) NULL,
    NewQty           decimal(18,3) NULL,
    UserName         nvarchar(250) NULL,
    CaseType         nvarchar(100) NULL
);
GO

CREATE TABLE dbo.BulkPriceUpdateLog (
    BatchID            int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UpdateDate         datetime NOT NULL DEFAULT GETDATE(),
    UserID             int NOT NULL DEFAULT 0,
    UserName           nvarchar(250) NULL,
    TargetPrices       nvarchar(100) NULL,
    CalcMode           nvarchar(50) NULL,
    Operation          nvarchar(50) NULL,
    AdjustmentValue    decimal(18,4) NOT NULL DEFAULT 0,
    FilterDescription  nvarchar(max) NULL,
    TotalAffectedItems int NOT NULL DEFAULT 0,
    IsReverted         bit NOT NULL DEFAULT 0,
    RevertedDate       datetime NULL,
    Notes              nvarchar(max) NULL,
    SyncUnits          bit NOT NULL DEFAULT 0  -- the batch also repriced Product_Unit, so its undo does too
);
GO

-- old and new prices of each product in a batch, for sp_RevertBulkPriceUpdateBatch
CREATE TABLE dbo.BulkPriceUpdateLogDetail (
    Detail_ID            int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BatchID              int NOT NULL,
    Prod_ID              int NOT NULL,
    Old_Buy_Price        decimal(18,2) NULL,
    Old_Sale_Price       decimal(18,2) NULL,
    Old_SaleGomla_Price  decimal(18,2) NULL,
    Old_Sale_PriceByTax  decimal(18,2) NULL,
    New_Buy_Price        decimal(18,2) NULL,
    New_Sale_Price       decimal(18,2) NULL,
    New_SaleGomla_Price  decimal(18,2) NULL,
    New_Sale_PriceByTax  decimal(18,2) NULL
);
GO

CREATE TABLE dbo.Products_FirstTirm (
    Order_ID         int NOT NULL PRIMARY KEY,
    Order_Date       nvarchar(50) NULL,
    Store_ID         int NULL
);
GO

-- column order matters: frmImportFirstTirmExcell inserts 11 values without a column list
CREATE TABLE dbo.Products_FirstTirm_Details (
    Order_ID         int NOT NULL,
    Store_ID         int NULL,
    Prod_ID          int NOT NULL,
    Unit_Name        nvarchar(250) NULL,
    Qty              decimal(18,3) NULL,
    Price            decimal(18,2) NULL,
    Order_Date       nvarchar(50) NULL,
    [Time]           nvarchar(50) NULL,
    User_Name        nvarchar(250) NULL,
    Total            decimal(18,2) NULL,
    BillTotal        decimal(18,2) NULL,
    ID               int IDENTITY(1,1) NOT NULL PRIMARY KEY
);
GO

CREATE TABLE dbo.Products_Transfir (
    Order_ID         int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Date]           nvarchar(50) NULL,
    Store_From       nvarchar(250) NULL,
    Store_To         nvarchar(250) NULL,
    Prod_Name        nvarchar(250) NULL,
    Unit             nvarchar(250) NULL,
    Qty              decimal(18,3) NULL,
    Buy_Price        decimal(18,2) NULL,
    Sale_Price       decimal(18,2) NULL,
    Person_Name      nvarchar(250) NULL,
    Reason           nvarchar(max) NULL
);
GO

CREATE TABLE dbo.Products_Failed (
    Order_ID         int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Date]           nvarchar(50) NULL,
    Store            nvarchar(250) NULL,
    Prod_Name        nvarchar(250) NULL,
    Unit             nvarchar(250) NULL,
    Qty              decimal(18,3) NULL,
    Person_Name      nvarchar(250) NULL,
    Reason           nvarchar(max) NULL
);
GO

CREATE TABLE dbo.Sale (
    SaleOrder_ID     int NOT NULL PRIMARY KEY,
    Sale_Date        nvarchar(50) NULL,
    Cust_Name        nvarchar(250) NULL,
    SaleTypeID       int NOT NULL DEFAULT 1,
    Store_ID         int NULL
);
GO

CREATE TABLE dbo.Sale_Details (
    ID                 int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Order_ID           int NOT NULL,
    Prod_ID            int NOT NULL,
    Cust_Name          nvarchar(250) NULL,
    Unit_Name          nvarchar(250) NULL,
    Sale_Qty           decimal(18,3) NOT NULL DEFAULT 0,
    Sale_Price         decimal(18,2) NULL DEFAULT 0,
    Tax_Value          decimal(18,2) NULL DEFAULT 0,
    Sale_PriceWithTax  decimal(18,2) NULL DEFAULT 0,
    Sale_Date          nvarchar(50) NULL,
    [Time]             nvarchar(50) NULL,
    User_Name          nvarchar(250) NULL,
    Discount           decimal(18,2) NULL DEFAULT 0,
    Total              decimal(18,2) NULL DEFAULT 0,
    BillTotal          decimal(18,2) NULL DEFAULT 0,
    Madfo3             decimal(18,2) NULL DEFAULT 0,
    Baqy               decimal(18,2) NULL DEFAULT 0,
    Curr_ID            int NULL,
    Curr_Factor        decimal(18,4) NULL DEFAULT 1,
    LineNum            int NULL
);
GO

-- one row per sale line with its cost (Buy_Price: cost of the whole line), written by sp_InsertSaleOrder / AddOrUpdateSaleProfit
CREATE TABLE dbo.Sale_Profits (
    ID                 int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Order_ID           int NOT NULL,
    Prod_ID            int NOT NULL,
    Cust_Name          nvarchar(250) NULL,
    Unit_Name          nvarchar(250) NULL,
    Sale_Qty           decimal(18,3) NOT NULL DEFAULT 0,
    Sale_Price         decimal(18,2) NULL DEFAULT 0,
    Tax_Value          decimal(18,2) NULL DEFAULT 0,
    Sale_PriceWithTax  decimal(18,2) NULL DEFAULT 0,
    Sale_Date          nvarchar(50) NULL,
    [Time]             nvarchar(50) NULL,
    User_Name          nvarchar(250) NULL,
    Discount           decimal(18,2) NULL DEFAULT 0,
    Total              decimal(18,2) NULL DEFAULT 0,
    BillTotal          decimal(18,2) NULL DEFAULT 0,
    Madfo3             decimal(18,2) NULL DEFAULT 0,
    Baqy               decimal(18,2) NULL DEFAULT 0,
    Buy_Price          decimal(18,2) NULL DEFAULT 0
);
GO

-- column order matters: frmSalePOS inserts 14 values without a column list
CREATE TABLE dbo.Sales_OnHold (
    Hold_ID          int NOT NULL,
    ProdID           int NOT NULL,
    Cust_Name        nvarchar(250) NULL,
    Unit_Name        nvarchar(250) NULL,
    Qty              decimal(18,3) NULL,
    Sale_Price       decimal(18,2) NULL,
    Tax_Value        decimal(18,2) NULL,
    User_Name        nvarchar(250) NULL,
    Discount         decimal(18,2) NULL,
    Total            decimal(18,2) NULL,
    BillTotal        decimal(18,2) NULL,
    Curr_ID          int NULL,
    Curr_Factor      decimal(18,4) NULL,
    LineNum          int NULL,
    ID               int IDENTITY(1,1) NOT NULL PRIMARY KEY
);
GO

CREATE TABLE dbo.Customers_Money (
    ID               int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SaleOrder_ID     int NOT NULL,
    Cust_ID          int NULL,
    Cust_Name        nvarchar(250) NULL,
    Remaining_Money  decimal(18,2) NOT NULL DEFAULT 0,
    OrderDate        nvarchar(50) NULL,
    ReminderDate     nvarchar(50) NULL
);
GO

CREATE TABLE dbo.Customers_Paid (
    ID               int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Order_ID         int NULL,
    Cust_ID          int NULL,
    Cust_Name        nvarchar(250) NULL,
    Paid_Money       decimal(18,2) NOT NULL DEFAULT 0,
    Paid_Date        nvarchar(50) NULL,
    RV_ID            int NULL
);
GO

CREATE TABLE dbo.Buy (
    BuyOrder_ID      int NOT NULL PRIMARY KEY,
    Buy_Date         nvarchar(50) NULL,
    Sup_ID           int NULL,
    Store_ID         int NULL
);
GO

CREATE TABLE dbo.Buy_Details (
    ID                 int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BuyOrder_ID        int NOT NULL,
    Prod_ID            int NOT NULL,
    Sup_ID             int NULL,
    Sup_Name           nvarchar(250) NULL,
    Unit_Name          nvarchar(250) NULL,
    Buy_Qty            decimal(18,3) NOT NULL DEFAULT 0,
    Buy_Price          decimal(18,2) NULL DEFAULT 0,
    Discount           decimal(18,2) NULL DEFAULT 0,
    Tax_Value          decimal(18,2) NULL DEFAULT 0,
    Price_ByTax        decimal(18,2) NULL DEFAULT 0,
    Sale_PriceWithTax  decimal(18,2) NULL DEFAULT 0,
    Total              decimal(18,2) NULL DEFAULT 0,
    BillTotal          decimal(18,2) NULL DEFAULT 0,
    Madfo3             decimal(18,2) NULL DEFAULT 0,
    Baqy               decimal(18,2) NULL DEFAULT 0,
    Curr_ID            int NULL,
    Curr_Factor        decimal(18,4) NULL DEFAULT 1,
    Buy_Date           nvarchar(50) NULL,
    [Time]             nvarchar(50) NULL,
    User_Name          nvarchar(250) NULL,
    LineNum            int NULL
);
GO

CREATE TABLE dbo.Suppliers_Money (
    ID               int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BuyOrder_ID      int NOT NULL,
    Sup_ID           int NULL,
    Sup_Name         nvarchar(250) NULL,
    Remaining_Money  decimal(18,2) NOT NULL DEFAULT 0,
    OrderDate        nvarchar(50) NULL,
    ReminderDate     nvarchar(50) NULL
);
GO

CREATE TABLE dbo.Suppliers_Paid (
    ID               int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Order_ID         int NULL,
    Sup_ID           int NULL,
    Sup_Name         nvarchar(250) NULL,
    Paid_Money       decimal(18,2) NOT NULL DEFAULT 0,
    Paid_Date        nvarchar(50) NULL,
    PV_ID            int NULL
);
GO

-- the next return number, for an insert that leaves RetOrder_ID out (frmSaleReturn)
CREATE FUNCTION dbo.fn_NextRetOrderID()
RETURNS int
AS
BEGIN
    RETURN (SELECT ISNULL(MAX(RetOrder_ID), 0) + 1 FROM dbo.[Returns]);
END
GO

-- Return_Kind: 'SALE' or 'PURCHASE'
CREATE TABLE dbo.[Returns] (
    RetOrder_ID      int NOT NULL PRIMARY KEY DEFAULT dbo.fn_NextRetOrderID(),
    Ret_Date         datetime NULL,  -- frmReturnsRep maps it onto a DateTime property
    Ret_Type         nvarchar(100) NULL,
    Return_Kind      nvarchar(20) NULL,
    Safe_ID          int NULL,
    Curr_2ndTotal    decimal(18,2) NULL,
    Curr_2ndFactor   decimal(18,4) NULL,
    Curr_2ndName     nvarchar(100) NULL,
    Store_ID         int NULL,
    Store_Name       nvarchar(250) NULL
);
GO

CREATE TABLE dbo.Returns_Details (
    RetOrder_ID      int NOT NULL,
    Order_ID         int NULL,
    Prod_ID          int NOT NULL,
    Prod_Name        nvarchar(250) NULL,
    Unit_Name        nvarchar(250) NULL,
    Ret_Qty          decimal(18,3) NOT NULL DEFAULT 0,
    Ret_Price        decimal(18,2) NULL DEFAULT 0,
    Ret_Cost         decimal(18,2) NULL DEFAULT 0,
    Tax_Value        decimal(18,2) NULL DEFAULT 0,
    Price_Tax        decimal(18,2) NULL DEFAULT 0,
    Discount         decimal(18,2) NULL DEFAULT 0,
    Total            decimal(18,2) NULL DEFAULT 0,
    BillTotal        decimal(18,2) NULL DEFAULT 0,
    Madfo3           decimal(18,2) NULL DEFAULT 0,
    Baqy             decimal(18,2) NULL DEFAULT 0,
    Ret_Date         datetime NULL,
    [Time]           nvarchar(50) NULL,
    Sup_Name         nvarchar(250) NULL,
    Cust_Name        nvarchar(250) NULL,
    User_Name        nvarchar(250) NULL,
    Curr_ID          int NULL,
    Curr_Factor      decimal(18,4) NULL DEFAULT 1,
    LineNum          int NULL,
    Curr_2ndTotal    decimal(18,2) NULL,
    Curr_2ndFactor   decimal(18,4) NULL,
    Curr_2ndName     nvarchar(100) NULL,
    Store_ID         int NULL,
    Store_Name       nvarchar(250) NULL,
    ID               int IDENTITY(1,1) NOT NULL PRIMARY KEY
);
GO

-- Bill_Type: N'فاتورة مبيعات', N'فاتورة مشتريات', ...
CREATE TABLE dbo.Taxes_Report (
    Order_ID         int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Bill_ID          int NOT NULL,
    Bill_Type        nvarchar(100) NOT NULL,
    [Date]           nvarchar(50) NULL,
    Tax_Type         nvarchar(100) NULL,
    Sup_Name         nvarchar(250) NULL,
    Cust_Name        nvarchar(250) NULL,
    Total_Bill       decimal(18,2) NULL DEFAULT 0,
    Total_Discount   decimal(18,2) NULL DEFAULT 0,
    Total_Tax        decimal(18,2) NULL DEFAULT 0,
    Total_ByTax      decimal(18,2) NULL DEFAULT 0
);
GO

-- vouchers (Kabd: receipt, Sarf: payment); [Date] is datetime as frmVouchersReprot maps it onto a DateTime property
CREATE TABLE dbo.Sanad_Kabd (
    RV_ID            int NOT NULL PRIMARY KEY,
    Order_ID         int NULL,
    Name             nvarchar(250) NULL,
    Name_From        nvarchar(250) NULL,
    [Date]           datetime NULL,
    Money            decimal(18,2) NOT NULL DEFAULT 0,
    Reason           nvarchar(max) NULL,
    Curr_ID          int NULL,
    Curr_Name        nvarchar(100) NULL,
    Curr_Factor      decimal(18,4) NULL DEFAULT 1,
    Safe_ID          int NULL,
    Safe_Name        nvarchar(250) NULL
);
GO

CREATE TABLE dbo.Sanad_Sarf (
    PV_ID            int NOT NULL PRIMARY KEY,
    Order_ID         int NULL,
    Name             nvarchar(250) NULL,
    Name_To          nvarchar(250) NULL,
    [Date]           datetime NULL,
    Money            decimal(18,2) NOT NULL DEFAULT 0,
    Reason           nvarchar(max) NULL,
    Curr_ID          int NULL,
    Curr_Name        nvarchar(100) NULL,
    Curr_Factor      decimal(18,4) NULL DEFAULT 1,
    Safe_ID          int NULL,
    Safe_Name        nvarchar(250) NULL
);
GO

-- identity: frmDeleteFromDatabase inserts a type without its id
CREATE TABLE dbo.ExpenseTypes (
    ExpenseTypeID    int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ExpenseTypeName  nvarchar(250) NOT NULL
);
GO

-- PaymentType: 1 safe, 2 bank (AccountID is the SafeMoney row)
CREATE TABLE dbo.Expenses (
    ExpenseID        int NOT NULL PRIMARY KEY,
    ExpenseTypeID    int NOT NULL,
    Amount           decimal(18,2) NOT NULL DEFAULT 0,
    ExpenseDate      datetime NOT NULL DEFAULT GETDATE(),
    PaymentType      tinyint NOT NULL DEFAULT 1,
    AccountID        int NULL,
    CurrencyID       int NULL,
    ExchangeRate     decimal(18,4) NULL DEFAULT 1,
    OriginalAmount   decimal(18,2) NULL DEFAULT 0,
    Notes            nvarchar(max) NULL,
    UserName         nvarchar(250) NULL
);
GO

CREATE TABLE dbo.SaleOffers (
    OfferId                int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OfferDate              datetime NULL,
    OfferTime              nvarchar(50) NULL,
    ValidityDate           datetime NULL,
    CustomerId             int NULL,
    CustomerName           nvarchar(250) NULL,
    UserName               nvarchar(250) NULL,
    CurrencyId             int NULL,
    CurrencyFactor         decimal(18,4) NULL DEFAULT 1,
    SubTotal               decimal(18,2) NULL DEFAULT 0,
    DiscountAmount         decimal(18,2) NULL DEFAULT 0,
    TaxAmount              decimal(18,2) NULL DEFAULT 0,
    TotalAmount            decimal(18,2) NULL DEFAULT 0,
    Status                 nvarchar(50) NULL DEFAULT 'Active',
    Notes                  nvarchar(max) NULL,
    ConvertedSaleInvoiceId int NULL,
    ConvertedDate          datetime NULL,
    CreatedAt              datetime NULL DEFAULT GETDATE(),
    UpdatedAt              datetime NULL DEFAULT GETDATE()
);
GO

CREATE TABLE dbo.SaleOfferDetails (
    DetailId         int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OfferId          int NOT NULL,
    LineNumber       int NULL,
    ProductId        int NULL,
    ProductBarcode   nvarchar(100) NULL,
    ProductName      nvarchar(250) NULL,
    UnitName         nvarchar(250) NULL,
    Quantity         decimal(18,3) NULL DEFAULT 0,
    UnitPrice        decimal(18,2) NULL DEFAULT 0,
    DiscountAmount   decimal(18,2) NULL DEFAULT 0,
    TaxPercent       decimal(18,2) NULL DEFAULT 0,
    TaxAmount        decimal(18,2) NULL DEFAULT 0,
    UnitPriceWithTax decimal(18,2) NULL DEFAULT 0,
    LineTotal        decimal(18,2) NULL DEFAULT 0,
    Notes            nvarchar(max) NULL
);
GO

-- Status: Draft, Pending, Approved, Converted, Cancelled
CREATE TABLE dbo.SupplierOrders (
    OrderId                    int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OrderCode                  nvarchar(50) NULL,
    OrderDate                  datetime NULL,
    OrderTime                  nvarchar(50) NULL,
    DeliveryDate               datetime NULL,
    SupplierId                 int NULL,
    SupplierName               nvarchar(250) NULL,
    StoreId                    int NULL,
    CurrencyId                 int NULL,
    CurrencyFactor             decimal(18,4) NULL DEFAULT 1,
    SubTotal                   decimal(18,2) NULL DEFAULT 0,
    DiscountAmount             decimal(18,2) NULL DEFAULT 0,
    TaxAmount                  decimal(18,2) NULL DEFAULT 0,
    TotalAmount                decimal(18,2) NULL DEFAULT 0,
    Status                     nvarchar(50) NULL DEFAULT 'Draft',
    Notes                      nvarchar(max) NULL,
    UserName                   nvarchar(250) NULL,
    ConvertedPurchaseInvoiceId int NULL,
    ConvertedDate              datetime NULL,
    CreatedAt                  datetime NULL DEFAULT GETDATE(),
    UpdatedAt                  datetime NULL DEFAULT GETDATE()
);
GO

CREATE TABLE dbo.SupplierOrderDetails (
    DetailId         int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OrderId          int NOT NULL,
    LineNumber       int NULL,
    ProductId        int NULL,
    ProductBarcode   nvarchar(100) NULL,
    ProductName      nvarchar(250) NULL,
    UnitName         nvarchar(250) NULL,
    Quantity         decimal(18,3) NULL DEFAULT 0,
    UnitPrice        decimal(18,2) NULL DEFAULT 0,
    DiscountAmount   decimal(18,2) NULL DEFAULT 0,
    TaxPercent       decimal(18,2) NULL DEFAULT 0,
    TaxAmount        decimal(18,2) NULL DEFAULT 0,
    UnitPriceWithTax decimal(18,2) NULL DEFAULT 0,
    LineTotal        decimal(18,2) NULL DEFAULT 0,
    Notes            nvarchar(max) NULL
);
GO

CREATE TABLE dbo.Pos_HoldOrders (
    HoldId           int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    HoldNumber       nvarchar(50) NULL,
    HoldDate         datetime NOT NULL DEFAULT GETDATE(),
    CashierUser      nvarchar(250) NULL,
    CustomerId       int NULL,
    CustomerName     nvarchar(250) NULL,
    SaleTypeId       int NULL DEFAULT 1,
    StoreId          int NULL,
    CurrencyId       int NULL,
    CurrencyFactor   decimal(18,4) NULL DEFAULT 1,
    SubTotal         decimal(18,2) NULL DEFAULT 0,
    DiscountValue    decimal(18,2) NULL DEFAULT 0,
    VatPercent       decimal(18,2) NULL DEFAULT 0,
    VatValue         decimal(18,2) NULL DEFAULT 0,
    GrandTotal       decimal(18,2) NULL DEFAULT 0,
    HoldNote         nvarchar(max) NULL
);
GO

CREATE TABLE dbo.Pos_HoldOrderItems (
    ItemId           int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    HoldId           int NOT NULL,
    LineNumber       int NULL,
    ProductId        int NULL,
    ProductName      nvarchar(250) NULL,
    Barcode          nvarchar(100) NULL,
    UnitName         nvarchar(250) NULL,
    Quantity         decimal(18,3) NULL DEFAULT 0,
    UnitPrice        decimal(18,2) NULL DEFAULT 0,
    Discount         decimal(18,2) NULL DEFAULT 0,
    TaxPercent       decimal(18,2) NULL DEFAULT 0,
    TaxValue         decimal(18,2) NULL DEFAULT 0,
    LineTotal        decimal(18,2) NULL DEFAULT 0
);
GO

-- physical stocktake (written only by sp_ProcessStocktake); Status 'DRAFT' or 'POSTED'
CREATE TABLE dbo.Stocktake_Header (
    Stocktake_ID     bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Stocktake_Date   datetime NOT NULL DEFAULT GETDATE(),
    Store_ID         int NOT NULL,
    User_ID          int NULL,
    Status           nvarchar(50) NULL,
    Notes            nvarchar(max) NULL,
    Posted_Date      datetime NULL
);
GO

CREATE TABLE dbo.Stocktake_Detail (
    Detail_ID        bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Stocktake_ID     bigint NOT NULL,
    Prod_ID          int NOT NULL,
    System_Qty       decimal(18,3) NOT NULL DEFAULT 0,
    Counted_Qty      decimal(18,3) NOT NULL DEFAULT 0,
    Variance_Qty     decimal(18,3) NOT NULL DEFAULT 0,
    Unit_Cost        decimal(18,2) NOT NULL DEFAULT 0,
    Variance_Cost    decimal(18,2) NOT NULL DEFAULT 0,
    Notes            nvarchar(max) NULL
);
GO

-- opening balance sessions (written only by sp_ProcessOpeningBalance); Status 'DRAFT' or 'POSTED'
CREATE TABLE dbo.OpeningBalance_Header (
    Opening_ID       bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Opening_Date     datetime NOT NULL DEFAULT GETDATE(),
    Store_ID         int NOT NULL,
    Created_By       int NULL,
    Status           nvarchar(50) NULL,
    Notes            nvarchar(max) NULL,
    Posted_By        int NULL,
    Posted_Date      datetime NULL
);
GO

CREATE TABLE dbo.OpeningBalance_Detail (
    Detail_ID        bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Opening_ID       bigint NOT NULL,
    Seq              int NULL,
    Prod_ID          int NOT NULL,
    Unit_Name        nvarchar(250) NULL,
    Qty              decimal(18,3) NOT NULL DEFAULT 0,
    Base_Qty         decimal(18,3) NOT NULL DEFAULT 0,  -- Qty in the smallest unit
    Buy_Price        decimal(18,2) NULL DEFAULT 0,
    Sale_Price       decimal(18,2) NULL DEFAULT 0,
    Notes            nvarchar(max) NULL
);
GO

CREATE TABLE dbo.Employees (
    Employee_ID      int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Employee_Name    nvarchar(250) NOT NULL,
    Basic_Salary     decimal(18,2) NULL DEFAULT 0
);
GO

CREATE TABLE dbo.Employee_Advances (
    Advance_ID       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Employee_ID      int NOT NULL,
    Advance_Date     datetime NOT NULL DEFAULT GETDATE(),
    Amount           decimal(18,2) NOT NULL DEFAULT 0,
    Safe_ID          int NULL,
    Creditor_Name    nvarchar(250) NULL,
    Is_Settled       bit NOT NULL DEFAULT 0,
    Settled_Date     datetime NULL,
    Notes            nvarchar(max) NULL
);
GO

CREATE TABLE dbo.Employee_Purchases (
    Purchase_ID      int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Employee_ID      int NOT NULL,
    Purchase_Date    datetime NOT NULL DEFAULT GETDATE(),
    Store_ID         int NULL,
    Is_Settled       bit NOT NULL DEFAULT 0,
    Notes            nvarchar(max) NULL
);
GO

CREATE TABLE dbo.Employee_Purchase_Details (
    Detail_ID        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Purchase_ID      int NOT NULL,
    Product_ID       int NOT NULL,
    Unit_Name        nvarchar(250) NULL,
    Quantity         decimal(18,3) NOT NULL DEFAULT 0,
    Unit_Price       decimal(18,2) NULL DEFAULT 0,
    Total_Price      decimal(18,2) NULL DEFAULT 0
);
GO

CREATE TABLE dbo.Employee_Payroll (
    Payroll_ID         int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Employee_ID        int NOT NULL,
    Payroll_Month      int NOT NULL,
    Payroll_Year       int NOT NULL,
    Payment_Date       datetime NOT NULL DEFAULT GETDATE(),
    Basic_Salary       decimal(18,2) NULL DEFAULT 0,
    Additions          decimal(18,2) NULL DEFAULT 0,
    Deductions         decimal(18,2) NULL DEFAULT 0,
    Deducted_Advances  decimal(18,2) NULL DEFAULT 0,
    Deducted_Purchases decimal(18,2) NULL DEFAULT 0,
    Net_Salary         decimal(18,2) NULL DEFAULT 0,
    Safe_ID            int NULL,
    Created_By         nvarchar(250) NULL,
    Notes              nvarchar(max) NULL
);
GO
