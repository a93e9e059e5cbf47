-- DrataLio schema: views and the unit conversion function

-- products in stock, for the start page's high-stock list
CREATE VIEW dbo.vw_ProductQty
AS
SELECT Prod_ID, Prod_Name AS item, Prod_Qty AS qty
FROM dbo.Products
WHERE Prod_Qty > 0;
GO

-- the same list under the name frmMainMenu.StockStatistics.Older.cs reads
CREATE VIEW dbo.ProductQty
AS
SELECT Prod_ID, item, qty
FROM dbo.vw_ProductQty;
GO

-- every deposit into and withdrawal from a safe or bank; Trans_Source 'CashIn' / 'CashOut'
CREATE VIEW dbo.vw_SafeTransactions
AS
SELECT i.Order_ID AS OrderID,
       i.Order_ID AS SafeOrderID,
       i.Safe_ID AS SafeID,
       s.Safe_Name AS SafeName,
       i.Safe_Money AS Trans_IN,
       CAST(0 AS decimal(18,2)) AS Trans_OUT,
       i.Safe_Money AS Trans_Amount,
       TRY_CONVERT(datetime, REPLACE(i.Safe_Date, '-', '/'), 111) AS Trans_Date,
       i.Deposit_Name AS USR,
       i.Safe_Type AS Trans_Type,
       i.Safe_Reason AS Trans_Description,
       CAST(i.RV_ID AS nvarchar(50)) AS Voucher_ID,
       i.Others AS Notes,
       N'إيداع' AS TransactionDirection,
       N'إيداع' AS Trans_Direction,
       'CashIn' AS Trans_Source
FROM dbo.SafeMoney_Insert i
LEFT JOIN dbo.SafeMoney s ON s.Safe_ID = i.Safe_ID
UNION ALL
SELECT o.Order_ID,
       o.Order_ID,
       o.Safe_ID,
       s.Safe_Name,
       CAST(0 AS decimal(18,2)),
       o.Safe_Money,
       o.Safe_Money,
       TRY_CONVERT(datetime, REPLACE(o.Safe_Date, '-', '/'), 111),
       o.Cashout_Name,
       o.Safe_Type,
       o.Safe_Reason,
       CAST(o.PV_ID AS nvarchar(50)),
       o.Others,
       N'سحب',
       N'سحب',
       'CashOut'
FROM dbo.SafeMoney_Cashout o
LEFT JOIN dbo.SafeMoney s ON s.Safe_ID = o.Safe_ID;
GO

-- @Qty of @Unit_Name in the product's smallest unit (QtyInMain of that unit; 1 when the unit is unknown)
CREATE FUNCTION dbo.fn_GetProdSmallUnitQty (@Prod_ID int, @Unit_Name nvarchar(250), @Qty decimal(18,3))
RETURNS decimal(18,3)
AS
BEGIN
    DECLARE @Factor decimal(18,3);
    SELECT TOP 1 @Factor = QtyInMain
    FROM dbo.Product_Unit
    WHERE Prod_ID = @Prod_ID AND Unit_Name = @Unit_Name;
    IF @Factor IS NULL OR @Factor <= 0
        SET @Factor = 1;
    RETURN @Qty * @Factor;
END
GO

-- quantities of each product by movement, in its smallest unit (frmGardValues): purchases, sales,
-- purchase and sale returns, written-off, and as num_First the stock held (Product_Qty) less those:
-- opening stock and every other change (stocktakes, quantity fixes ...)
CREATE VIEW dbo.Stored_Gard
AS
SELECT g.ID, g.Qty - g.num_Buy + g.num_R_Buy + g.num_Sale - g.num_R_Sale + g.num_Fail AS num_First,
       g.num_Buy, g.num_Sale, g.num_R_Buy, g.num_R_Sale, g.num_Fail
FROM (
SELECT p.Prod_ID AS ID,
       ISNULL((SELECT SUM(q.Qty) FROM dbo.Product_Qty q WHERE q.Prod_ID = p.Prod_ID), 0) AS Qty,
       ISNULL((SELECT SUM(dbo.fn_GetProdSmallUnitQty(b.Prod_ID, b.Unit_Name, b.Buy_Qty)) FROM dbo.Buy_Details b WHERE b.Prod_ID = p.Prod_ID), 0) AS num_Buy,
       ISNULL((SELECT SUM(dbo.fn_GetProdSmallUnitQty(s.Prod_ID, s.Unit_Name, s.Sale_Qty)) FROM dbo.Sale_Details s WHERE s.Prod_ID = p.Prod_ID), 0) AS num_Sale,
       ISNULL((SELECT SUM(dbo.fn_GetProdSmallUnitQty(r.Prod_ID, r.Unit_Name, r.Ret_Qty)) FROM dbo.Returns_Details r JOIN dbo.[Returns] rt ON rt.RetOrder_ID = r.RetOrder_ID
               WHERE r.Prod_ID = p.Prod_ID AND rt.Return_Kind = 'PURCHASE'), 0) AS num_R_Buy,
       ISNULL((SELECT SUM(dbo.fn_GetProdSmallUnitQty(r.Prod_ID, r.Unit_Name, r.Ret_Qty)) FROM dbo.Returns_Details r JOIN dbo.[Returns] rt ON rt.RetOrder_ID = r.RetOrder_ID
               WHERE r.Prod_ID = p.Prod_ID AND rt.Return_Kind = 'SALE'), 0) AS num_R_Sale,
       ISNULL((SELECT SUM(dbo.fn_GetProdSmallUnitQty(p.Prod_ID, x.Unit, x.Qty)) FROM dbo.Products_Failed x WHERE x.Prod_Name = p.Prod_Name), 0) AS num_Fail
FROM dbo.Products p) g;
GO

-- the same movements as money in the base currency (frmGardValues): opening stock and written-off
-- at cost, the opening stock being the posted opening-balance sessions, the first-term rows and the
-- OPENING_BALANCE history the sessions do not account for (stock entered on the product card);
-- purchases, sales and returns at their line prices over the line's Curr_Factor
CREATE VIEW dbo.Stored_Gard_Value
AS
SELECT p.Prod_ID AS ID,
       ISNULL((SELECT SUM(d.Qty * ISNULL(d.Buy_Price, 0)) FROM dbo.OpeningBalance_Detail d JOIN dbo.OpeningBalance_Header h ON h.Opening_ID = d.Opening_ID
               WHERE d.Prod_ID = p.Prod_ID AND h.Status = N'POSTED'), 0)
     + ISNULL((SELECT SUM(f.Qty * ISNULL(f.Price, 0)) FROM dbo.Products_FirstTirm_Details f WHERE f.Prod_ID = p.Prod_ID), 0)
     + (ISNULL((SELECT SUM(q.Diff_Qty) FROM dbo.Products_Qty_History q WHERE q.Prod_ID = p.Prod_ID AND q.Doc_Type = N'OPENING_BALANCE'), 0)
        - ISNULL((SELECT SUM(d.Base_Qty) FROM dbo.OpeningBalance_Detail d JOIN dbo.OpeningBalance_Header h ON h.Opening_ID = d.Opening_ID
                  WHERE d.Prod_ID = p.Prod_ID AND h.Status = N'POSTED'), 0))
       * ISNULL(p.Buy_Price, 0) / dbo.fn_GetProdSmallUnitQty(p.Prod_ID, p.Buy_UnitName, 1) AS num_First,
       ISNULL((SELECT SUM(b.Buy_Qty * ISNULL(b.Buy_Price, 0) / ISNULL(NULLIF(b.Curr_Factor, 0), 1)) FROM dbo.Buy_Details b WHERE b.Prod_ID = p.Prod_ID), 0) AS num_Buy,
       ISNULL((SELECT SUM(s.Sale_Qty * ISNULL(s.Sale_Price, 0) / ISNULL(NULLIF(s.Curr_Factor, 0), 1)) FROM dbo.Sale_Details s WHERE s.Prod_ID = p.Prod_ID), 0) AS num_Sale,
       ISNULL((SELECT SUM(r.Ret_Qty * ISNULL(r.Ret_Price, 0) / ISNULL(NULLIF(r.Curr_Factor, 0), 1)) FROM dbo.Returns_Details r JOIN dbo.[Returns] rt ON rt.RetOrder_ID = r.RetOrder_ID
               WHERE r.Prod_ID = p.Prod_ID AND rt.Return_Kind = 'PURCHASE'), 0) AS num_R_Buy,
       ISNULL((SELECT SUM(r.Ret_Qty * ISNULL(r.Ret_Price, 0) / ISNULL(NULLIF(r.Curr_Factor, 0), 1)) FROM dbo.Returns_Details r JOIN dbo.[Returns] rt ON rt.RetOrder_ID = r.RetOrder_ID
               WHERE r.Prod_ID = p.Prod_ID AND rt.Return_Kind = 'SALE'), 0) AS num_R_Sale,
       ISNULL((SELECT SUM(dbo.fn_GetProdSmallUnitQty(p.Prod_ID, x.Unit, x.Qty)) FROM dbo.Products_Failed x WHERE x.Prod_Name = p.Prod_Name), 0)
       * ISNULL(p.Buy_Price, 0) / dbo.fn_GetProdSmallUnitQty(p.Prod_ID, p.Buy_UnitName, 1) AS num_Fail
FROM dbo.Products p;
GO

-- the older names the control panel reads: one row per sale / purchase invoice, its date (held as
-- text 'yyyy/MM/dd') as a date and its total in the base currency
CREATE VIEW dbo.Sale_Master
AS
SELECT s.SaleOrder_ID AS Sale_ID,
       TRY_CONVERT(datetime, REPLACE(s.Sale_Date, '-', '/'), 111) AS Sale_Date,
       s.Cust_Name,
       (SELECT CAST(SUM(d.Total / ISNULL(NULLIF(d.Curr_Factor, 0), 1)) AS decimal(18,2))
        FROM dbo.Sale_Details d WHERE d.Order_ID = s.SaleOrder_ID) AS BillTotal
FROM dbo.Sale s;
GO

CREATE VIEW dbo.Purchase_Master
AS
SELECT b.BuyOrder_ID AS Purchase_ID,
       TRY_CONVERT(datetime, REPLACE(b.Buy_Date, '-', '/'), 111) AS Purchase_Date,
       (SELECT CAST(SUM(d.Total / ISNULL(NULLIF(d.Curr_Factor, 0), 1)) AS decimal(18,2))
        FROM dbo.Buy_Details d WHERE d.BuyOrder_ID = b.BuyOrder_ID) AS Total
FROM dbo.Buy b;
GO

-- the older names of the expenses and their types (frmTotalDeserve)
CREATE VIEW dbo.Deserve_Type
AS
SELECT ExpenseTypeID AS Des_Type_ID, ExpenseTypeName AS Des_Type_Name
FROM dbo.ExpenseTypes;
GO

CREATE VIEW dbo.Deserved
AS
SELECT ExpenseID AS Des_ID, ExpenseTypeID AS Des_Type_ID, Amount AS Des_Price, ExpenseDate AS Des_Date
FROM dbo.Expenses;
GO
