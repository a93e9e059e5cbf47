-- DrataLio schema: stored procedures for customers, suppliers, account statements, receipt
-- vouchers and the vouchers register, expenses, users, currency, the dashboard and the tax /
-- daily reports (each written from its callers in 001_DrataLio/src). The employee statement,
-- sp_GetEmployeeAccountStatement, is in 06_Procs_Employee.sql.
--
-- Shared rules, as the other screens write the same tables:
--  * movements link to a customer / supplier by name (Cust_Name, Sup_Name, Name_From, Name_To),
--    amounts are kept in the base currency (document totals are divided by their Curr_Factor);
--  * the older money tables hold dates as text 'yyyy/MM/dd' (read with style 111);
--  * a customer's balance (what they owe) = opening Account + sales - payments (Customers_Paid,
--    at the invoice or by receipt voucher) - sales returns + cash paid back on those returns;
--    a supplier's balance (what the shop owes) = opening Account + purchases - payments
--    (Suppliers_Paid) - purchase returns + cash taken back on those returns;
--  * cash goes through SafeMoney_Insert / SafeMoney_Cashout together with Safe_Balance
--    (receipt voucher: Safe_Type N'سند قبض' with RV_ID; expense: N'مصروفات' with Others = the id).

-- ============================================================================================
-- Customers (CLS_Customers, frmCustomers, frmReceiptVoucher)
-- ============================================================================================

-- Every customer under both column namings; FirstTerm / OpeningBalance / Account = the opening
-- balance, TotalBalance = the current balance (the same sums as sp_GetCustomerTransactions).
CREATE PROCEDURE dbo.sp_Customer_GetAll
AS
BEGIN
    SET NOCOUNT ON;

    SELECT c.Cust_ID AS ID,
           c.Cust_Name AS [Name],
           ISNULL(c.Cust_Phone, N'') AS Phone,
           ISNULL(c.Cust_Address, N'') AS Address,
           ISNULL(c.Notes, N'') AS Notes,
           ISNULL(c.Account, 0) AS FirstTerm,
           CAST(ISNULL(c.Account, 0) + ISNULL(s.Amount, 0) - ISNULL(p.Amount, 0) - ISNULL(r.Amount, 0) AS decimal(18,2)) AS TotalBalance,
           c.Cust_ID,
           c.Cust_Name,
           ISNULL(c.Cust_Phone, N'') AS Cust_Phone,
           ISNULL(c.Cust_Address, N'') AS Cust_Address,
           ISNULL(c.Account, 0) AS OpeningBalance,
           ISNULL(c.Account, 0) AS Account
    FROM dbo.Customers c
    LEFT JOIN (SELECT Cust_Name, SUM(Amount) AS Amount
               FROM (SELECT LTRIM(RTRIM(Cust_Name)) AS Cust_Name,
                            MAX(BillTotal / ISNULL(NULLIF(Curr_Factor, 0), 1)) AS Amount
                     FROM dbo.Sale_Details
                     GROUP BY LTRIM(RTRIM(Cust_Name)), Order_ID) o
               GROUP BY Cust_Name) s ON s.Cust_Name = LTRIM(RTRIM(c.Cust_Name))
    LEFT JOIN (SELECT LTRIM(RTRIM(Cust_Name)) AS Cust_Name, SUM(Paid_Money) AS Amount
               FROM dbo.Customers_Paid
               GROUP BY LTRIM(RTRIM(Cust_Name))) p ON p.Cust_Name = LTRIM(RTRIM(c.Cust_Name))
    LEFT JOIN (SELECT Cust_Name, SUM(Amount) AS Amount
               FROM (SELECT LTRIM(RTRIM(d.Cust_Name)) AS Cust_Name,
                            MAX((ISNULL(d.BillTotal, 0) - ISNULL(d.Madfo3, 0)) / ISNULL(NULLIF(d.Curr_Factor, 0), 1)) AS Amount
                     FROM dbo.Returns_Details d
                     LEFT JOIN dbo.[Returns] h ON h.RetOrder_ID = d.RetOrder_ID
                     WHERE ISNULL(h.Return_Kind, N'SALE') = N'SALE' AND d.Cust_Name IS NOT NULL
                     GROUP BY LTRIM(RTRIM(d.Cust_Name)), d.RetOrder_ID) x
               GROUP BY Cust_Name) r ON r.Cust_Name = LTRIM(RTRIM(c.Cust_Name))
    ORDER BY c.Cust_ID;
END
GO

CREATE PROCEDURE dbo.sp_Customer_GetById
    @CustID int
AS
BEGIN
    SET NOCOUNT ON;

    SELECT Cust_ID, Cust_Name, Cust_Phone, Cust_Address, Notes,
           ISNULL(Account, 0) AS Account,
           ISNULL(Account, 0) AS OpeningBalance
    FROM dbo.Customers
    WHERE Cust_ID = @CustID;
END
GO

-- Adds the customer when @CustID is new, else updates it; @CustID 0 adds it under the next free
-- number, taken inside the transaction. The name must be unused by any other customer. A rename
-- is carried into the documents that name the customer, so the statement keeps its history.
-- Customer 1 (CASH) is not changed here.
CREATE PROCEDURE dbo.sp_Customer_Save
    @CustID         int,
    @CustName       nvarchar(250),
    @CustPhone      nvarchar(100) = NULL,
    @CustAddress    nvarchar(500) = NULL,
    @Notes          nvarchar(max) = NULL,
    @OpeningBalance decimal(18,2) = 0,
    @UserName       nvarchar(250) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Name nvarchar(250) = LTRIM(RTRIM(ISNULL(@CustName, N'')));
    IF @Name = N''
    BEGIN
        RAISERROR(N'اسم الزبون مطلوب.', 16, 1);
        RETURN;
    END
    IF @CustID = 1
    BEGIN
        RAISERROR(N'لا يمكن تعديل الزبون الافتراضي.', 16, 1);
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM dbo.Customers WHERE LTRIM(RTRIM(Cust_Name)) = @Name AND Cust_ID <> @CustID)
    BEGIN
        RAISERROR(N'اسم الزبون موجود مسبقاً.', 16, 1);
        RETURN;
    END

    DECLARE @OldName nvarchar(250);
    SELECT @OldName = LTRIM(RTRIM(Cust_Name)) FROM dbo.Customers WHERE Cust_ID = @CustID;

    BEGIN TRY
        BEGIN TRANSACTION;

        IF @CustID = 0
            SELECT @CustID = ISNULL(MAX(Cust_ID), 1) + 1 FROM dbo.Customers WITH (UPDLOCK, HOLDLOCK);

        IF @OldName IS NULL
            INSERT INTO dbo.Customers (Cust_ID, Cust_Name, Cust_Phone, Cust_Address, Notes, Account)
            VALUES (@CustID, @Name, @CustPhone, @CustAddress, @Notes, ISNULL(@OpeningBalance, 0));
        ELSE
        BEGIN
            UPDATE dbo.Customers
            SET Cust_Name = @Name, Cust_Phone = @CustPhone, Cust_Address = @CustAddress,
                Notes = @Notes, Account = ISNULL(@OpeningBalance, 0)
            WHERE Cust_ID = @CustID;

            IF @OldName <> @Name
            BEGIN
                UPDATE dbo.Sale SET Cust_Name = @Name WHERE LTRIM(RTRIM(Cust_Name)) = @OldName;
                UPDATE dbo.Sale_Details SET Cust_Name = @Name WHERE LTRIM(RTRIM(Cust_Name)) = @OldName;
                UPDATE dbo.Sale_Profits SET Cust_Name = @Name WHERE LTRIM(RTRIM(Cust_Name)) = @OldName;
                UPDATE dbo.Customers_Money SET Cust_Name = @Name WHERE LTRIM(RTRIM(Cust_Name)) = @OldName;
                UPDATE dbo.Customers_Paid SET Cust_Name = @Name WHERE LTRIM(RTRIM(Cust_Name)) = @OldName;
                UPDATE dbo.Returns_Details SET Cust_Name = @Name WHERE LTRIM(RTRIM(Cust_Name)) = @OldName;
                UPDATE dbo.Sanad_Kabd SET Name_From = @Name WHERE LTRIM(RTRIM(Name_From)) = @OldName;
                UPDATE dbo.Taxes_Report SET Cust_Name = @Name WHERE LTRIM(RTRIM(Cust_Name)) = @OldName;
            END
        END

        COMMIT TRANSACTION;
    END TRY
    BEGIN CATCH
        IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        THROW;
    END CATCH
END
GO

-- Refused (error) for customer 1 and for a customer that any invoice, payment, return or
-- receipt voucher names.
CREATE PROCEDURE dbo.sp_Customer_Delete
    @CustID int
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Name nvarchar(250);
    SELECT @Name = LTRIM(RTRIM(Cust_Name)) FROM dbo.Customers WHERE Cust_ID = @CustID;
    IF @Name IS NULL RETURN;

    IF @CustID = 1
       OR EXISTS (SELECT 1 FROM dbo.Sale_Details WHERE LTRIM(RTRIM(Cust_Name)) = @Name)
       OR EXISTS (SELECT 1 FROM dbo.Sale WHERE LTRIM(RTRIM(Cust_Name)) = @Name)
       OR EXISTS (SELECT 1 FROM dbo.Customers_Paid WHERE Cust_ID = @CustID OR LTRIM(RTRIM(Cust_Name)) = @Name)
       OR EXISTS (SELECT 1 FROM dbo.Customers_Money WHERE Cust_ID = @CustID OR LTRIM(RTRIM(Cust_Name)) = @Name)
       OR EXISTS (SELECT 1 FROM dbo.Returns_Details WHERE LTRIM(RTRIM(Cust_Name)) = @Name)
       OR EXISTS (SELECT 1 FROM dbo.Sanad_Kabd WHERE LTRIM(RTRIM(Name_From)) = @Name)
    BEGIN
        RAISERROR(N'لا يمكن حذف الزبون لارتباطه بفواتير أو سندات قبض.', 16, 1);
        RETURN;
    END

    DELETE FROM dbo.Customers WHERE Cust_ID = @CustID;
END
GO

-- ============================================================================================
-- Suppliers (CLS_Suppliers, frmSuppliers)
-- ============================================================================================

-- TotalBalance = what the shop owes the supplier now (the same sums as sp_GetSupplierTransactions).
CREATE PROCEDURE dbo.sp_Supplier_GetAll
AS
BEGIN
    SET NOCOUNT ON;

    SELECT s.Sup_ID AS ID,
           s.Sup_Name AS [Name],
           ISNULL(s.Sup_Phone, N'') AS Phone,
           ISNULL(s.Sup_Address, N'') AS Address,
           ISNULL(s.Notes, N'') AS Notes,
           ISNULL(s.Account, 0) AS FirstTerm,
           CAST(ISNULL(s.Account, 0) + ISNULL(b.Amount, 0) - ISNULL(p.Amount, 0) - ISNULL(r.Amount, 0) AS decimal(18,2)) AS TotalBalance,
           s.Sup_ID,
           s.Sup_Name,
           ISNULL(s.Sup_Phone, N'') AS Sup_Phone,
           ISNULL(s.Sup_Address, N'') AS Sup_Address,
           ISNULL(s.Account, 0) AS OpeningBalance,
           ISNULL(s.Account, 0) AS Account
    FROM dbo.Suppliers s
    LEFT JOIN (SELECT Sup_Name, SUM(Amount) AS Amount
               FROM (SELECT LTRIM(RTRIM(Sup_Name)) AS Sup_Name,
                            MAX(BillTotal / ISNULL(NULLIF(Curr_Factor, 0), 1)) AS Amount
                     FROM dbo.Buy_Details
                     GROUP BY LTRIM(RTRIM(Sup_Name)), BuyOrder_ID) o
               GROUP BY Sup_Name) b ON b.Sup_Name = LTRIM(RTRIM(s.Sup_Name))
    LEFT JOIN (SELECT LTRIM(RTRIM(Sup_Name)) AS Sup_Name, SUM(Paid_Money) AS Amount
               FROM dbo.Suppliers_Paid
               GROUP BY LTRIM(RTRIM(Sup_Name))) p ON p.Sup_Name = LTRIM(RTRIM(s.Sup_Name))
    LEFT JOIN (SELECT Sup_Name, SUM(Amount) AS Amount
               FROM (SELECT LTRIM(RTRIM(d.Sup_Name)) AS Sup_Name,
                            MAX((ISNULL(d.BillTotal, 0) - ISNULL(d.Madfo3, 0)) / ISNULL(NULLIF(d.Curr_Factor, 0), 1)) AS Amount
                     FROM dbo.Returns_Details d
                     LEFT JOIN dbo.[Returns] h ON h.RetOrder_ID = d.RetOrder_ID
                     WHERE ISNULL(h.Return_Kind, N'PURCHASE') = N'PURCHASE' AND d.Sup_Name IS NOT NULL
                     GROUP BY LTRIM(RTRIM(d.Sup_Name)), d.RetOrder_ID) x
               GROUP BY Sup_Name) r ON r.Sup_Name = LTRIM(RTRIM(s.Sup_Name))
    ORDER BY s.Sup_ID;
END
GO

CREATE PROCEDURE dbo.sp_Supplier_GetById
    @SupID int
AS
BEGIN
    SET NOCOUNT ON;

    SELECT Sup_ID, Sup_Name, Sup_Phone, Sup_Address, Notes,
           ISNULL(Account, 0) AS Account,
           ISNULL(Account, 0) AS OpeningBalance,
           ISNULL(Account, 0) AS FirstTerm
    FROM dbo.Suppliers
    WHERE Sup_ID = @SupID;
END
GO

-- Adds or updates, as sp_Customer_Save; a rename is carried into the purchase documents.
CREATE PROCEDURE dbo.sp_Supplier_Save
    @SupID          int,
    @SupName        nvarchar(250),
    @SupPhone       nvarchar(100) = NULL,
    @SupAddress     nvarchar(500) = NULL,
    @Notes          nvarchar(max) = NULL,
    @OpeningBalance decimal(18,2) = 0,
    @UserName       nvarchar(250) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Name nvarchar(250) = LTRIM(RTRIM(ISNULL(@SupName, N'')));
    IF @Name = N''
    BEGIN
        RAISERROR(N'اسم المورد مطلوب.', 16, 1);
        RETURN;
    END
    IF @SupID = 1
    BEGIN
        RAISERROR(N'لا يمكن تعديل المورد الافتراضي.', 16, 1);
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM dbo.Suppliers WHERE LTRIM(RTRIM(Sup_Name)) = @Name AND Sup_ID <> @SupID)
    BEGIN
        RAISERROR(N'اسم المورد موجود مسبقاً.', 16, 1);
        RETURN;
    END

    DECLARE @OldName nvarchar(250);
    SELECT @OldName = LTRIM(RTRIM(Sup_Name)) FROM dbo.Suppliers WHERE Sup_ID = @SupID;

    BEGIN TRY
        BEGIN TRANSACTION;

        IF @OldName IS NULL
            INSERT INTO dbo.Suppliers (Sup_ID, Sup_Name, Sup_Phone, Sup_Address, Notes, Account)
            VALUES (@SupID, @Name, @SupPhone, @SupAddress, @Notes, ISNULL(@OpeningBalance, 0));
        ELSE
        BEGIN
            UPDATE dbo.Suppliers
            SET Sup_Name = @Name, Sup_Phone = @SupPhone, Sup_Address = @SupAddress,
                Notes = @Notes, Account = ISNULL(@OpeningBalance, 0)
            WHERE Sup_ID = @SupID;

            IF @OldName <> @Name
            BEGIN
                UPDATE dbo.Buy_Details SET Sup_Name = @Name WHERE LTRIM(RTRIM(Sup_Name)) = @OldName;
                UPDATE dbo.Suppliers_Money SET Sup_Name = @Name WHERE LTRIM(RTRIM(Sup_Name)) = @OldName;
                UPDATE dbo.Suppliers_Paid SET Sup_Name = @Name WHERE LTRIM(RTRIM(Sup_Name)) = @OldName;
                UPDATE dbo.Returns_Details SET Sup_Name = @Name WHERE LTRIM(RTRIM(Sup_Name)) = @OldName;
                UPDATE dbo.Sanad_Sarf SET Name_To = @Name WHERE LTRIM(RTRIM(Name_To)) = @OldName;
                UPDATE dbo.Taxes_Report SET Sup_Name = @Name WHERE LTRIM(RTRIM(Sup_Name)) = @OldName;
                UPDATE dbo.SupplierOrders SET SupplierName = @Name WHERE SupplierId = @SupID;
            END
        END

        COMMIT TRANSACTION;
    END TRY
    BEGIN CATCH
        IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        THROW;
    END CATCH
END
GO

-- Refused (error) for supplier 1 and for a supplier that any purchase, payment, return, payment
-- voucher or supplier order names.
CREATE PROCEDURE dbo.sp_Supplier_Delete
    @SupID int
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Name nvarchar(250);
    SELECT @Name = LTRIM(RTRIM(Sup_Name)) FROM dbo.Suppliers WHERE Sup_ID = @SupID;
    IF @Name IS NULL RETURN;

    IF @SupID = 1
       OR EXISTS (SELECT 1 FROM dbo.Buy_Details WHERE Sup_ID = @SupID OR LTRIM(RTRIM(Sup_Name)) = @Name)
       OR EXISTS (SELECT 1 FROM dbo.Buy WHERE Sup_ID = @SupID)
       OR EXISTS (SELECT 1 FROM dbo.Suppliers_Paid WHERE Sup_ID = @SupID OR LTRIM(RTRIM(Sup_Name)) = @Name)
       OR EXISTS (SELECT 1 FROM dbo.Suppliers_Money WHERE Sup_ID = @SupID OR LTRIM(RTRIM(Sup_Name)) = @Name)
       OR EXISTS (SELECT 1 FROM dbo.Returns_Details WHERE LTRIM(RTRIM(Sup_Name)) = @Name)
       OR EXISTS (SELECT 1 FROM dbo.Sanad_Sarf WHERE LTRIM(RTRIM(Name_To)) = @Name)
       OR EXISTS (SELECT 1 FROM dbo.SupplierOrders WHERE SupplierId = @SupID)
    BEGIN
        RAISERROR(N'لا يمكن حذف المورد لارتباطه بفواتير شراء أو سندات صرف.', 16, 1);
        RETURN;
    END

    DELETE FROM dbo.Suppliers WHERE Sup_ID = @SupID;
END
GO

-- ============================================================================================
-- Account statements (CustomerTransactions, frmReceiptVoucher, SupplierTransactions, RPT_*)
-- ============================================================================================

-- A customer's statement in date order: the opening balance (the customer's Account, and with
-- a date range also every movement before @DateFrom), sales invoices (debit; an invoice paid in
-- full by the one payment made with it shows as one "... نقدي" row, debit = credit), payments
-- (credit: 'قبض نقدي' with the invoice, 'سند قبض' by voucher), sales returns (credit = the
-- return, debit = the cash paid back). RunningBalance = debit - credit so far.
CREATE PROCEDURE dbo.sp_GetCustomerTransactions
    @CustName    nvarchar(250),
    @IsDateRange bit = 0,
    @DateFrom    datetime = NULL,
    @DateTo      datetime = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Name nvarchar(250) = LTRIM(RTRIM(ISNULL(@CustName, N'')));
    DECLARE @From date = NULL, @To date = NULL;
    IF @IsDateRange = 1
    BEGIN
        SET @From = ISNULL(CAST(@DateFrom AS date), CAST('19000101' AS date));
        SET @To = CAST(@DateTo AS date);
    END

    DECLARE @CustID int, @Account decimal(18,2);
    SELECT TOP 1 @CustID = Cust_ID, @Account = ISNULL(Account, 0)
    FROM dbo.Customers
    WHERE LTRIM(RTRIM(Cust_Name)) = @Name
    ORDER BY Cust_ID;

    WITH Sales AS (
        SELECT sd.Order_ID,
               ROUND(MAX(sd.BillTotal / ISNULL(NULLIF(sd.Curr_Factor, 0), 1)), 2) AS Amount,
               MIN(TRY_CONVERT(datetime, REPLACE(sd.Sale_Date, '-', '/'), 111)) AS DocDate,
               MAX(sa.SaleTypeID) AS SaleTypeID
        FROM dbo.Sale_Details sd
        LEFT JOIN dbo.Sale sa ON sa.SaleOrder_ID = sd.Order_ID
        WHERE LTRIM(RTRIM(sd.Cust_Name)) = @Name
        GROUP BY sd.Order_ID
    ),
    InvoicePaid AS (
        SELECT Order_ID, COUNT(*) AS Cnt, SUM(Paid_Money) AS Paid
        FROM dbo.Customers_Paid
        WHERE RV_ID IS NULL AND Order_ID IS NOT NULL AND LTRIM(RTRIM(Cust_Name)) = @Name
        GROUP BY Order_ID
    ),
    Merged AS (
        SELECT s.Order_ID
        FROM Sales s
        JOIN InvoicePaid p ON p.Order_ID = s.Order_ID
        WHERE p.Cnt = 1 AND ABS(p.Paid - s.Amount) < 0.01
    ),
    Mov AS (
        SELECT s.DocDate, 1 AS Priority, s.Order_ID AS SortKey,
               s.Order_ID, CAST(s.Order_ID AS nvarchar(50)) AS Doc_No, CAST(N'' AS nvarchar(100)) AS Ref_Doc,
               0 AS RETID, 0 AS RVID,
               CAST(s.Amount AS decimal(18,2)) AS Debt,
               CAST(CASE WHEN m.Order_ID IS NULL THEN 0 ELSE s.Amount END AS decimal(18,2)) AS Credit,
               CAST(CASE s.SaleTypeID
                        WHEN 2 THEN N'فاتورة مبيعات جملة'
                        WHEN 3 THEN N'فاتورة مبيعات بدون ربح'
                        WHEN 4 THEN N'فاتورة مبيعات اونلاين'
                        ELSE N'فاتورة مبيعات'
                    END + CASE WHEN m.Order_ID IS NULL THEN N'' ELSE N' نقدي' END AS nvarchar(100)) AS [Type]
        FROM Sales s
        LEFT JOIN Merged m ON m.Order_ID = s.Order_ID

        UNION ALL

        SELECT TRY_CONVERT(datetime, REPLACE(cp.Paid_Date, '-', '/'), 111), 3, cp.ID,
               ISNULL(cp.Order_ID, 0),
               CAST(ISNULL(cp.RV_ID, cp.Order_ID) AS nvarchar(50)),
               CAST(CASE WHEN cp.Order_ID > 0 THEN N'فاتورة #' + CAST(cp.Order_ID AS nvarchar(20)) ELSE N'' END AS nvarchar(100)),
               0, ISNULL(cp.RV_ID, 0),
               CAST(0 AS decimal(18,2)),
               CAST(cp.Paid_Money AS decimal(18,2)),
               CAST(CASE WHEN cp.RV_ID IS NULL THEN N'قبض نقدي' ELSE N'سند قبض' END AS nvarchar(100))
        FROM dbo.Customers_Paid cp
        WHERE LTRIM(RTRIM(cp.Cust_Name)) = @Name
          AND (cp.RV_ID IS NOT NULL OR cp.Order_ID IS NULL OR cp.Order_ID NOT IN (SELECT Order_ID FROM Merged))

        UNION ALL

        SELECT MIN(r.Ret_Date), 2, r.RetOrder_ID,
               ISNULL(MAX(r.Order_ID), 0),
               CAST(r.RetOrder_ID AS nvarchar(50)),
               CAST(CASE WHEN MAX(r.Order_ID) > 0 THEN N'فاتورة #' + CAST(MAX(r.Order_ID) AS nvarchar(20)) ELSE N'' END AS nvarchar(100)),
               r.RetOrder_ID, 0,
               CAST(ROUND(MAX(ISNULL(r.Madfo3, 0) / ISNULL(NULLIF(r.Curr_Factor, 0), 1)), 2) AS decimal(18,2)),
               CAST(ROUND(MAX(ISNULL(r.BillTotal, 0) / ISNULL(NULLIF(r.Curr_Factor, 0), 1)), 2) AS decimal(18,2)),
               CAST(N'مرتجع مبيعات' AS nvarchar(100))
        FROM dbo.Returns_Details r
        LEFT JOIN dbo.[Returns] h ON h.RetOrder_ID = r.RetOrder_ID
        WHERE LTRIM(RTRIM(r.Cust_Name)) = @Name AND ISNULL(h.Return_Kind, N'SALE') = N'SALE'
        GROUP BY r.RetOrder_ID
    ),
    Opening AS (
        SELECT CAST(ISNULL(@Account, 0)
                    + ISNULL((SELECT SUM(Debt - Credit) FROM Mov
                              WHERE @From IS NOT NULL AND (DocDate IS NULL OR CAST(DocDate AS date) < @From)), 0)
               AS decimal(18,2)) AS Net
    ),
    Lines AS (
        SELECT CAST(@From AS datetime) AS DocDate, 0 AS Priority, 0 AS SortKey, 0 AS Order_ID,
               CAST(N'' AS nvarchar(50)) AS Doc_No, CAST(N'' AS nvarchar(100)) AS Ref_Doc,
               0 AS RETID, 0 AS RVID, ISNULL(@CustID, 0) AS OBID,
               CAST(CASE WHEN Net > 0 THEN Net ELSE 0 END AS decimal(18,2)) AS Debt,
               CAST(CASE WHEN Net < 0 THEN -Net ELSE 0 END AS decimal(18,2)) AS Credit,
               CAST(N'رصيد اول مدة' AS nvarchar(100)) AS [Type]
        FROM Opening
        WHERE Net <> 0
        UNION ALL
        SELECT DocDate, Priority, SortKey, Order_ID, Doc_No, Ref_Doc, RETID, RVID, 0, Debt, Credit, [Type]
        FROM Mov
        WHERE @From IS NULL
           OR (CAST(DocDate AS date) >= @From AND (@To IS NULL OR CAST(DocDate AS date) <= @To))
    )
    SELECT @Name AS Cust_Name,
           DocDate AS [Date],
           DocDate AS DocDateTime,
           Order_ID, Doc_No, Ref_Doc, RETID, RVID, OBID, Debt, Credit, [Type],
           CAST(SUM(Debt - Credit) OVER (ORDER BY ISNULL(DocDate, CAST('19000101' AS datetime)), Priority, SortKey
                                         ROWS UNBOUNDED PRECEDING) AS decimal(18,2)) AS RunningBalance
    FROM Lines
    ORDER BY ISNULL(DocDate, CAST('19000101' AS datetime)), Priority, SortKey;
END
GO

-- The printed statement (RPT_CustomerTransactions): @Mode 'ALL' or 'DATERANGE'.
CREATE PROCEDURE dbo.sp_RPT_CustomerTransactions
    @CustName nvarchar(250),
    @Mode     nvarchar(20) = N'ALL',
    @DateFrom datetime = NULL,
    @DateTo   datetime = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @IsDateRange bit = CASE WHEN @Mode = N'DATERANGE' THEN 1 ELSE 0 END;
    EXEC dbo.sp_GetCustomerTransactions @CustName = @CustName, @IsDateRange = @IsDateRange,
                                        @DateFrom = @DateFrom, @DateTo = @DateTo;
END
GO

-- A supplier's statement in date order: the opening balance (Account, and with a date range
-- every movement before @DateFrom), purchase invoices (credit; one paid in full with it shows
-- as one "... نقدي" row), payments (debit: 'دفع نقدي' with the invoice, 'سند صرف' by voucher),
-- purchase returns (debit = the return, credit = the cash taken back).
-- RunningBalance = credit - debit so far (what the shop owes). Dates come as text yyyy-MM-dd.
CREATE PROCEDURE dbo.sp_GetSupplierTransactions
    @SupName     nvarchar(250),
    @IsDateRange bit = 0,
    @DateFrom    nvarchar(50) = NULL,
    @DateTo      nvarchar(50) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Name nvarchar(250) = LTRIM(RTRIM(ISNULL(@SupName, N'')));
    DECLARE @From date = NULL, @To date = NULL;
    IF @IsDateRange = 1
    BEGIN
        SET @From = ISNULL(TRY_CONVERT(date, REPLACE(LEFT(NULLIF(LTRIM(@DateFrom), N''), 10), '-', '/'), 111), CAST('19000101' AS date));
        SET @To = TRY_CONVERT(date, REPLACE(LEFT(NULLIF(LTRIM(@DateTo), N''), 10), '-', '/'), 111);
    END

    DECLARE @SupID int, @Account decimal(18,2);
    SELECT TOP 1 @SupID = Sup_ID, @Account = ISNULL(Account, 0)
    FROM dbo.Suppliers
    WHERE LTRIM(RTRIM(Sup_Name)) = @Name
    ORDER BY Sup_ID;

    WITH Purchases AS (
        SELECT BuyOrder_ID AS Order_ID,
               ROUND(MAX(BillTotal / ISNULL(NULLIF(Curr_Factor, 0), 1)), 2) AS Amount,
               MIN(TRY_CONVERT(datetime, REPLACE(Buy_Date, '-', '/'), 111)) AS DocDate
        FROM dbo.Buy_Details
        WHERE LTRIM(RTRIM(Sup_Name)) = @Name
        GROUP BY BuyOrder_ID
    ),
    InvoicePaid AS (
        SELECT Order_ID, COUNT(*) AS Cnt, SUM(Paid_Money) AS Paid
        FROM dbo.Suppliers_Paid
        WHERE PV_ID IS NULL AND Order_ID IS NOT NULL AND LTRIM(RTRIM(Sup_Name)) = @Name
        GROUP BY Order_ID
    ),
    Merged AS (
        SELECT b.Order_ID
        FROM Purchases b
        JOIN InvoicePaid p ON p.Order_ID = b.Order_ID
        WHERE p.Cnt = 1 AND ABS(p.Paid - b.Amount) < 0.01
    ),
    Mov AS (
        SELECT b.DocDate, 1 AS Priority, b.Order_ID AS SortKey,
               b.Order_ID, CAST(b.Order_ID AS nvarchar(50)) AS Doc_No, CAST(N'' AS nvarchar(100)) AS Ref_Doc,
               0 AS RETID, 0 AS PVID,
               CAST(CASE WHEN m.Order_ID IS NULL THEN 0 ELSE b.Amount END AS decimal(18,2)) AS Debt,
               CAST(b.Amount AS decimal(18,2)) AS Credit,
               CAST(CASE WHEN m.Order_ID IS NULL THEN N'فاتورة مشتريات' ELSE N'فاتورة مشتريات نقدي' END AS nvarchar(100)) AS [Type]
        FROM Purchases b
        LEFT JOIN Merged m ON m.Order_ID = b.Order_ID

        UNION ALL

        SELECT TRY_CONVERT(datetime, REPLACE(sp.Paid_Date, '-', '/'), 111), 3, sp.ID,
               ISNULL(sp.Order_ID, 0),
               CAST(ISNULL(sp.PV_ID, sp.Order_ID) AS nvarchar(50)),
               CAST(CASE WHEN sp.Order_ID > 0 THEN N'فاتورة #' + CAST(sp.Order_ID AS nvarchar(20)) ELSE N'' END AS nvarchar(100)),
               0, ISNULL(sp.PV_ID, 0),
               CAST(sp.Paid_Money AS decimal(18,2)),
               CAST(0 AS decimal(18,2)),
               CAST(CASE WHEN sp.PV_ID IS NULL THEN N'دفع نقدي' ELSE N'سند صرف' END AS nvarchar(100))
        FROM dbo.Suppliers_Paid sp
        WHERE LTRIM(RTRIM(sp.Sup_Name)) = @Name
          AND (sp.PV_ID IS NOT NULL OR sp.Order_ID IS NULL OR sp.Order_ID NOT IN (SELECT Order_ID FROM Merged))

        UNION ALL

        SELECT MIN(r.Ret_Date), 2, r.RetOrder_ID,
               ISNULL(MAX(r.Order_ID), 0),
               CAST(r.RetOrder_ID AS nvarchar(50)),
               CAST(CASE WHEN MAX(r.Order_ID) > 0 THEN N'فاتورة #' + CAST(MAX(r.Order_ID) AS nvarchar(20)) ELSE N'' END AS nvarchar(100)),
               r.RetOrder_ID, 0,
               CAST(ROUND(MAX(ISNULL(r.BillTotal, 0) / ISNULL(NULLIF(r.Curr_Factor, 0), 1)), 2) AS decimal(18,2)),
               CAST(ROUND(MAX(ISNULL(r.Madfo3, 0) / ISNULL(NULLIF(r.Curr_Factor, 0), 1)), 2) AS decimal(18,2)),
               CAST(N'مرتجع مشتريات' AS nvarchar(100))
        FROM dbo.Returns_Details r
        LEFT JOIN dbo.[Returns] h ON h.RetOrder_ID = r.RetOrder_ID
        WHERE LTRIM(RTRIM(r.Sup_Name)) = @Name AND ISNULL(h.Return_Kind, N'PURCHASE') = N'PURCHASE'
        GROUP BY r.RetOrder_ID
    ),
    Opening AS (
        SELECT CAST(ISNULL(@Account, 0)
                    + ISNULL((SELECT SUM(Credit - Debt) FROM Mov
                              WHERE @From IS NOT NULL AND (DocDate IS NULL OR CAST(DocDate AS date) < @From)), 0)
               AS decimal(18,2)) AS Net
    ),
    Lines AS (
        SELECT CAST(@From AS datetime) AS DocDate, 0 AS Priority, 0 AS SortKey, 0 AS Order_ID,
               CAST(N'' AS nvarchar(50)) AS Doc_No, CAST(N'' AS nvarchar(100)) AS Ref_Doc,
               0 AS RETID, 0 AS PVID, ISNULL(@SupID, 0) AS OBID,
               CAST(CASE WHEN Net < 0 THEN -Net ELSE 0 END AS decimal(18,2)) AS Debt,
               CAST(CASE WHEN Net > 0 THEN Net ELSE 0 END AS decimal(18,2)) AS Credit,
               CAST(N'رصيد أول مدة' AS nvarchar(100)) AS [Type]
        FROM Opening
        WHERE Net <> 0
        UNION ALL
        SELECT DocDate, Priority, SortKey, Order_ID, Doc_No, Ref_Doc, RETID, PVID, 0, Debt, Credit, [Type]
        FROM Mov
        WHERE @From IS NULL
           OR (CAST(DocDate AS date) >= @From AND (@To IS NULL OR CAST(DocDate AS date) <= @To))
    )
    SELECT @Name AS Sup_Name,
           DocDate AS [Date],
           DocDate AS DocDateTime,
           Order_ID, Doc_No, Ref_Doc, RETID, PVID, OBID, Debt, Credit, [Type],
           CAST(SUM(Credit - Debt) OVER (ORDER BY ISNULL(DocDate, CAST('19000101' AS datetime)), Priority, SortKey
                                         ROWS UNBOUNDED PRECEDING) AS decimal(18,2)) AS RunningBalance
    FROM Lines
    ORDER BY ISNULL(DocDate, CAST('19000101' AS datetime)), Priority, SortKey;
END
GO

-- The printed statement (RPT_SupplierTransactions): @Mode 'ALL' or 'DATERANGE'.
CREATE PROCEDURE dbo.sp_RPT_SupplierTransactions
    @SupName  nvarchar(250),
    @Mode     nvarchar(20) = N'ALL',
    @DateFrom datetime = NULL,
    @DateTo   datetime = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @IsDateRange bit = CASE WHEN @Mode = N'DATERANGE' THEN 1 ELSE 0 END;
    DECLARE @From nvarchar(50) = CONVERT(nvarchar(10), @DateFrom, 111);
    DECLARE @To nvarchar(50) = CONVERT(nvarchar(10), @DateTo, 111);
    EXEC dbo.sp_GetSupplierTransactions @SupName = @SupName, @IsDateRange = @IsDateRange,
                                        @DateFrom = @From, @DateTo = @To;
END
GO

-- ============================================================================================
-- Receipt vouchers (frmReceiptVoucher) and the vouchers register (frmVouchersReport)
-- ============================================================================================

-- What is still owed on one credit sale after its payments and credit returns:
-- Customers_Money.Remaining_Money = invoice total - paid on it - returned on credit (never < 0).
-- Used after a receipt voucher linked to the invoice is written or removed.
CREATE PROCEDURE dbo.sp_Customer_RefreshInvoiceRemaining
    @OrderID int
AS
BEGIN
    SET NOCOUNT ON;

    IF ISNULL(@OrderID, 0) <= 0 OR NOT EXISTS (SELECT 1 FROM dbo.Customers_Money WHERE SaleOrder_ID = @OrderID)
        RETURN;

    DECLARE @Bill decimal(18,2), @Paid decimal(18,2), @Returned decimal(18,2), @Rest decimal(18,2);
    SELECT @Bill = ROUND(MAX(BillTotal / ISNULL(NULLIF(Curr_Factor, 0), 1)), 2)
    FROM dbo.Sale_Details WHERE Order_ID = @OrderID;
    SELECT @Paid = SUM(Paid_Money) FROM dbo.Customers_Paid WHERE Order_ID = @OrderID;
    SELECT @Returned = SUM(Amount)
    FROM (SELECT MAX(ISNULL(Baqy, 0) / ISNULL(NULLIF(Curr_Factor, 0), 1)) AS Amount
          FROM dbo.Returns_Details
          WHERE Order_ID = @OrderID AND Cust_Name IS NOT NULL
          GROUP BY RetOrder_ID) r;

    IF @Bill IS NULL RETURN;  -- no lines to measure against: leave the row as the sale wrote it
    SET @Rest = @Bill - ISNULL(@Paid, 0) - ISNULL(@Returned, 0);
    UPDATE dbo.Customers_Money
    SET Remaining_Money = CASE WHEN @Rest > 0 THEN @Rest ELSE 0 END
    WHERE SaleOrder_ID = @OrderID;
END
GO

-- Undoes a receipt voucher: the money leaves the safe again, its safe row, its customer payment
-- and the voucher go, and a linked invoice gets its remaining amount back. Joins the caller's
-- transaction when there is one (sp_ReceiptVoucher_Save uses it for EDIT).
CREATE PROCEDURE dbo.sp_ReceiptVoucher_Delete
    @RVID int
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @OrderID int;
    SELECT @OrderID = Order_ID FROM dbo.Sanad_Kabd WHERE RV_ID = @RVID;
    IF @@ROWCOUNT = 0
    BEGIN
        RAISERROR(N'سند القبض رقم %d غير موجود.', 16, 1, @RVID);
        RETURN;
    END

    DECLARE @OwnTran bit = CASE WHEN @@TRANCOUNT = 0 THEN 1 ELSE 0 END;
    BEGIN TRY
        IF @OwnTran = 1 BEGIN TRANSACTION;

        UPDATE b SET Safe_Money = b.Safe_Money - i.Amount
        FROM dbo.Safe_Balance b
        JOIN (SELECT Safe_ID, SUM(Safe_Money) AS Amount
              FROM dbo.SafeMoney_Insert
              WHERE RV_ID = @RVID AND Safe_Type = N'سند قبض'
              GROUP BY Safe_ID) i ON i.Safe_ID = b.Safe_ID;
        DELETE FROM dbo.SafeMoney_Insert WHERE RV_ID = @RVID AND Safe_Type = N'سند قبض';
        DELETE FROM dbo.Customers_Paid WHERE RV_ID = @RVID;
        DELETE FROM dbo.Sanad_Kabd WHERE RV_ID = @RVID;

        EXEC dbo.sp_Customer_RefreshInvoiceRemaining @OrderID = @OrderID;

        IF @OwnTran = 1 COMMIT TRANSACTION;
    END TRY
    BEGIN CATCH
        IF @OwnTran = 1 AND @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        THROW;
    END CATCH
END
GO

-- Saves a receipt voucher (@Mode 'ADD': new number MAX + 1; 'EDIT': the old one is undone and
-- written again under the same number). @MoneyBase is in the base currency. Writes Sanad_Kabd,
-- the customer payment (Customers_Paid with RV_ID), the deposit into the safe
-- (SafeMoney_Insert, Safe_Type N'سند قبض') and Safe_Balance; a voucher linked to an invoice
-- (@OrderID > 0) lowers that invoice's remaining amount. One row back: RV_ID.
CREATE PROCEDURE dbo.sp_ReceiptVoucher_Save
    @Mode       nvarchar(10) = N'ADD',
    @RVID       int = 0,
    @OrderID    int = 0,
    @CustID     int = 0,
    @CustName   nvarchar(250),
    @User       nvarchar(250) = NULL,
    @Date       nvarchar(50) = NULL,
    @MoneyBase  decimal(18,2),
    @Reason     nvarchar(max) = NULL,
    @CurrID     int = NULL,
    @CurrName   nvarchar(100) = NULL,
    @CurrFactor decimal(18,4) = 1,
    @SafeID     int,
    @SafeName   nvarchar(250) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Name nvarchar(250) = LTRIM(RTRIM(ISNULL(@CustName, N'')));
    IF @Name = N''
    BEGIN
        RAISERROR(N'يرجى اختيار الزبون.', 16, 1);
        RETURN;
    END
    IF ISNULL(@MoneyBase, 0) <= 0
    BEGIN
        RAISERROR(N'قيمة السند يجب أن تكون أكبر من الصفر.', 16, 1);
        RETURN;
    END
    IF @Mode = N'EDIT' AND NOT EXISTS (SELECT 1 FROM dbo.Sanad_Kabd WHERE RV_ID = @RVID)
    BEGIN
        RAISERROR(N'سند القبض رقم %d غير موجود.', 16, 1, @RVID);
        RETURN;
    END

    IF ISNULL(@CustID, 0) <= 0
        SELECT TOP 1 @CustID = Cust_ID FROM dbo.Customers WHERE LTRIM(RTRIM(Cust_Name)) = @Name ORDER BY Cust_ID;

    DECLARE @D datetime = TRY_CONVERT(datetime, REPLACE(LEFT(NULLIF(LTRIM(@Date), N''), 10), '-', '/'), 111);
    IF @D IS NULL SET @D = CAST(CAST(GETDATE() AS date) AS datetime);
    DECLARE @DText nvarchar(10) = CONVERT(nvarchar(10), @D, 111);
    DECLARE @Order int = NULLIF(@OrderID, 0);
    IF @SafeName IS NULL SELECT @SafeName = Safe_Name FROM dbo.SafeMoney WHERE Safe_ID = @SafeID;
    IF ISNULL(@CurrFactor, 0) <= 0 SET @CurrFactor = 1;

    BEGIN TRY
        BEGIN TRANSACTION;

        IF @Mode = N'EDIT'
            EXEC dbo.sp_ReceiptVoucher_Delete @RVID = @RVID;
        ELSE
            SELECT @RVID = ISNULL(MAX(RV_ID), 0) + 1 FROM dbo.Sanad_Kabd WITH (UPDLOCK, HOLDLOCK);

        INSERT INTO dbo.Sanad_Kabd (RV_ID, Order_ID, Name, Name_From, [Date], Money, Reason,
                                    Curr_ID, Curr_Name, Curr_Factor, Safe_ID, Safe_Name)
        VALUES (@RVID, @Order, @User, @Name, @D, @MoneyBase, @Reason,
                @CurrID, @CurrName, @CurrFactor, @SafeID, @SafeName);

        INSERT INTO dbo.Customers_Paid (Order_ID, Cust_ID, Cust_Name, Paid_Money, Paid_Date, RV_ID)
        VALUES (@Order, NULLIF(@CustID, 0), @Name, @MoneyBase, @DText, @RVID);

        INSERT INTO dbo.SafeMoney_Insert (Safe_ID, Safe_Money, Safe_Date, Deposit_Name, Safe_Type, Safe_Reason, RV_ID, Others)
        VALUES (@SafeID, @MoneyBase, @DText, @User, N'سند قبض', @Reason, @RVID, @Name);

        IF NOT EXISTS (SELECT 1 FROM dbo.Safe_Balance WHERE Safe_ID = @SafeID)
            INSERT INTO dbo.Safe_Balance (Safe_ID, Safe_Money) VALUES (@SafeID, 0);
        UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money + @MoneyBase WHERE Safe_ID = @SafeID;

        EXEC dbo.sp_Customer_RefreshInvoiceRemaining @OrderID = @Order;

        COMMIT TRANSACTION;
    END TRY
    BEGIN CATCH
        IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        THROW;
    END CATCH

    SELECT @RVID AS RV_ID;
END
GO

-- One receipt voucher for editing: MoneyBase as stored, MoneyForeign = MoneyBase * Curr_Factor.
CREATE PROCEDURE dbo.sp_ReceiptVoucher_GetById
    @RVID int
AS
BEGIN
    SET NOCOUNT ON;

    SELECT RV_ID, ISNULL(Order_ID, 0) AS Order_ID,
           Name AS UserName, Name_From AS CustName, [Date],
           Money AS MoneyBase,
           CAST(ROUND(Money * ISNULL(NULLIF(Curr_Factor, 0), 1), 2) AS decimal(18,2)) AS MoneyForeign,
           Reason, Curr_ID, Curr_Name, Curr_Factor, Safe_ID, Safe_Name
    FROM dbo.Sanad_Kabd
    WHERE RV_ID = @RVID;
END
GO

-- Receipt (Sanad_Kabd) and payment (Sanad_Sarf) vouchers together. @VoucherType 'ALL',
-- 'RECEIPT' or 'PAYMENT'; @DateFrom / @DateTo 'yyyy/MM/dd' (whole days, NULL = open);
-- @SafeID NULL = every safe; @PartyName matches part of the customer / supplier name.
-- VoucherType is 'Receipt' / 'Payment' (the screen sums by it), VoucherTypeAr the caption.
CREATE PROCEDURE dbo.sp_Vouchers_GetAll
    @VoucherType nvarchar(20) = N'ALL',
    @DateFrom    nvarchar(50) = NULL,
    @DateTo      nvarchar(50) = NULL,
    @SafeID      int = NULL,
    @PartyName   nvarchar(250) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @From date = TRY_CONVERT(date, REPLACE(LEFT(NULLIF(LTRIM(@DateFrom), N''), 10), '-', '/'), 111);
    DECLARE @To date = TRY_CONVERT(date, REPLACE(LEFT(NULLIF(LTRIM(@DateTo), N''), 10), '-', '/'), 111);
    DECLARE @Type nvarchar(20) = UPPER(ISNULL(@VoucherType, N'ALL'));
    DECLARE @Party nvarchar(250) = NULLIF(LTRIM(RTRIM(ISNULL(@PartyName, N''))), N'');
    IF @SafeID = 0 SET @SafeID = NULL;

    SELECT VoucherType, VoucherTypeAr, VoucherID, DocDate, PartyName, MoneyBase,
           CurrencyID, CurrencyName, ExchangeFactor, MoneyForeign, SafeID, SafeName,
           Reason, UserName, OrderID
    FROM (
        SELECT 'Receipt' AS VoucherType, N'سند قبض' AS VoucherTypeAr, k.RV_ID AS VoucherID, k.[Date] AS DocDate,
               k.Name_From AS PartyName, k.Money AS MoneyBase, k.Curr_ID AS CurrencyID, k.Curr_Name AS CurrencyName,
               ISNULL(NULLIF(k.Curr_Factor, 0), 1) AS ExchangeFactor,
               CAST(ROUND(k.Money * ISNULL(NULLIF(k.Curr_Factor, 0), 1), 2) AS decimal(18,2)) AS MoneyForeign,
               k.Safe_ID AS SafeID, k.Safe_Name AS SafeName, k.Reason, k.Name AS UserName,
               ISNULL(k.Order_ID, 0) AS OrderID
        FROM dbo.Sanad_Kabd k
        WHERE @Type IN (N'ALL', N'RECEIPT')
        UNION ALL
        SELECT 'Payment', N'سند صرف', s.PV_ID, s.[Date],
               s.Name_To, s.Money, s.Curr_ID, s.Curr_Name,
               ISNULL(NULLIF(s.Curr_Factor, 0), 1),
               CAST(ROUND(s.Money * ISNULL(NULLIF(s.Curr_Factor, 0), 1), 2) AS decimal(18,2)),
               s.Safe_ID, s.Safe_Name, s.Reason, s.Name,
               ISNULL(s.Order_ID, 0)
        FROM dbo.Sanad_Sarf s
        WHERE @Type IN (N'ALL', N'PAYMENT')
    ) v
    WHERE (@From IS NULL OR CAST(v.DocDate AS date) >= @From)
      AND (@To IS NULL OR CAST(v.DocDate AS date) <= @To)
      AND (@SafeID IS NULL OR v.SafeID = @SafeID)
      AND (@Party IS NULL OR v.PartyName LIKE N'%' + @Party + N'%')
    ORDER BY v.DocDate DESC, v.VoucherID DESC;
END
GO

-- ============================================================================================
-- Expenses (frmExpenses, frmExpenseReports, RPT_Expemses) and expense types (frmExpenseTypes)
-- ============================================================================================

CREATE PROCEDURE dbo.sp_ExpenseType_GetAll
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ExpenseTypeID, ExpenseTypeName FROM dbo.ExpenseTypes ORDER BY ExpenseTypeID;
END
GO

-- The screen passes the number it shows (MAX + 1); the name must be unused.
CREATE PROCEDURE dbo.sp_ExpenseType_Insert
    @ExpenseTypeID   int,
    @ExpenseTypeName nvarchar(250)
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Name nvarchar(250) = LTRIM(RTRIM(ISNULL(@ExpenseTypeName, N'')));
    IF @Name = N''
    BEGIN
        RAISERROR(N'اسم نوع المصروف مطلوب.', 16, 1);
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM dbo.ExpenseTypes WHERE ExpenseTypeName = @Name)
    BEGIN
        RAISERROR(N'نوع المصروف موجود مسبقاً.', 16, 1);
        RETURN;
    END

    IF @ExpenseTypeID IS NULL OR @ExpenseTypeID <= 0
       OR EXISTS (SELECT 1 FROM dbo.ExpenseTypes WHERE ExpenseTypeID = @ExpenseTypeID)
        INSERT INTO dbo.ExpenseTypes (ExpenseTypeName) VALUES (@Name);
    ELSE
    BEGIN
        SET IDENTITY_INSERT dbo.ExpenseTypes ON;
        INSERT INTO dbo.ExpenseTypes (ExpenseTypeID, ExpenseTypeName) VALUES (@ExpenseTypeID, @Name);
        SET IDENTITY_INSERT dbo.ExpenseTypes OFF;
    END
END
GO

CREATE PROCEDURE dbo.sp_ExpenseType_Update
    @ExpenseTypeID   int,
    @ExpenseTypeName nvarchar(250)
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Name nvarchar(250) = LTRIM(RTRIM(ISNULL(@ExpenseTypeName, N'')));
    IF @Name = N''
    BEGIN
        RAISERROR(N'اسم نوع المصروف مطلوب.', 16, 1);
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM dbo.ExpenseTypes WHERE ExpenseTypeName = @Name AND ExpenseTypeID <> @ExpenseTypeID)
    BEGIN
        RAISERROR(N'نوع المصروف موجود مسبقاً.', 16, 1);
        RETURN;
    END

    UPDATE dbo.ExpenseTypes SET ExpenseTypeName = @Name WHERE ExpenseTypeID = @ExpenseTypeID;
END
GO

-- Refused while expenses use the type.
CREATE PROCEDURE dbo.sp_ExpenseType_Delete
    @ExpenseTypeID int
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.Expenses WHERE ExpenseTypeID = @ExpenseTypeID)
    BEGIN
        RAISERROR(N'لا يمكن حذف نوع مصروف مرتبط بسندات مصروفات.', 16, 1);
        RETURN;
    END

    DELETE FROM dbo.ExpenseTypes WHERE ExpenseTypeID = @ExpenseTypeID;
END
GO

CREATE PROCEDURE dbo.sp_Expense_GetNextId
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ISNULL(MAX(ExpenseID), 0) + 1 AS NextID FROM dbo.Expenses;
END
GO

-- Every expense with its type, account (safe or bank) and currency names. Amount is in the base
-- currency, OriginalAmount in the expense's currency.
CREATE PROCEDURE dbo.sp_Expense_GetAll
AS
BEGIN
    SET NOCOUNT ON;

    SELECT e.ExpenseID, e.ExpenseTypeID, t.ExpenseTypeName, e.Amount, e.ExpenseDate,
           e.PaymentType,
           CASE WHEN e.PaymentType = 2 THEN N'بنك' ELSE N'خزينة' END AS PaymentTypeName,
           e.AccountID, s.Safe_Name AS AccountName,
           e.CurrencyID, c.Curr_Name AS CurrencyName, e.ExchangeRate, e.OriginalAmount,
           e.Notes, e.UserName
    FROM dbo.Expenses e
    LEFT JOIN dbo.ExpenseTypes t ON t.ExpenseTypeID = e.ExpenseTypeID
    LEFT JOIN dbo.SafeMoney s ON s.Safe_ID = e.AccountID
    LEFT JOIN dbo.Currency c ON c.Curr_ID = e.CurrencyID
    ORDER BY e.ExpenseDate DESC, e.ExpenseID DESC;
END
GO

-- The same columns for the expenses dated @FromDate .. @ToDate (whole days).
CREATE PROCEDURE dbo.sp_Expense_GetByDate
    @FromDate datetime,
    @ToDate   datetime
AS
BEGIN
    SET NOCOUNT ON;

    SELECT e.ExpenseID, e.ExpenseTypeID, t.ExpenseTypeName, e.Amount, e.ExpenseDate,
           e.PaymentType,
           CASE WHEN e.PaymentType = 2 THEN N'بنك' ELSE N'خزينة' END AS PaymentTypeName,
           e.AccountID, s.Safe_Name AS AccountName,
           e.CurrencyID, c.Curr_Name AS CurrencyName, e.ExchangeRate, e.OriginalAmount,
           e.Notes, e.UserName
    FROM dbo.Expenses e
    LEFT JOIN dbo.ExpenseTypes t ON t.ExpenseTypeID = e.ExpenseTypeID
    LEFT JOIN dbo.SafeMoney s ON s.Safe_ID = e.AccountID
    LEFT JOIN dbo.Currency c ON c.Curr_ID = e.CurrencyID
    WHERE CAST(e.ExpenseDate AS date) >= CAST(@FromDate AS date)
      AND CAST(e.ExpenseDate AS date) <= CAST(@ToDate AS date)
    ORDER BY e.ExpenseDate, e.ExpenseID;
END
GO

-- Writes the expense and pays it out of its account (safe or bank, both SafeMoney rows):
-- a SafeMoney_Cashout row (Safe_Type N'مصروفات', Others = the expense id) and Safe_Balance.
-- An id already taken gets the next free one. Joins the caller's transaction when there is one.
CREATE PROCEDURE dbo.sp_Expense_Insert
    @ExpenseID      int,
    @Amount         decimal(18,2),
    @ExpenseDate    datetime,
    @Notes          nvarchar(max) = NULL,
    @UserName       nvarchar(250) = NULL,
    @ExpenseTypeID  int,
    @PaymentType    tinyint = 1,
    @AccountID      int,
    @OriginalAmount decimal(18,2) = NULL,
    @CurrencyID     int = NULL,
    @ExchangeRate   decimal(18,4) = 1
AS
BEGIN
    SET NOCOUNT ON;

    IF ISNULL(@Amount, 0) <= 0
    BEGIN
        RAISERROR(N'قيمة المصروف يجب أن تكون أكبر من الصفر.', 16, 1);
        RETURN;
    END

    DECLARE @OwnTran bit = CASE WHEN @@TRANCOUNT = 0 THEN 1 ELSE 0 END;
    BEGIN TRY
        IF @OwnTran = 1 BEGIN TRANSACTION;

        IF @ExpenseID IS NULL OR @ExpenseID <= 0
           OR EXISTS (SELECT 1 FROM dbo.Expenses WITH (UPDLOCK, HOLDLOCK) WHERE ExpenseID = @ExpenseID)
            SELECT @ExpenseID = ISNULL(MAX(ExpenseID), 0) + 1 FROM dbo.Expenses WITH (UPDLOCK, HOLDLOCK);

        INSERT INTO dbo.Expenses (ExpenseID, ExpenseTypeID, Amount, ExpenseDate, PaymentType, AccountID,
                                  CurrencyID, ExchangeRate, OriginalAmount, Notes, UserName)
        VALUES (@ExpenseID, @ExpenseTypeID, @Amount, ISNULL(@ExpenseDate, GETDATE()), ISNULL(@PaymentType, 1), @AccountID,
                @CurrencyID, ISNULL(NULLIF(@ExchangeRate, 0), 1), ISNULL(@OriginalAmount, @Amount), @Notes, @UserName);

        INSERT INTO dbo.SafeMoney_Cashout (Safe_ID, Safe_Money, Safe_Date, Cashout_Name, Safe_Type, Safe_Reason, PV_ID, Others)
        SELECT @AccountID, @Amount, CONVERT(nvarchar(10), ISNULL(@ExpenseDate, GETDATE()), 111), @UserName, N'مصروفات',
               ISNULL(t.ExpenseTypeName, N'مصروفات') + CASE WHEN ISNULL(@Notes, N'') = N'' THEN N'' ELSE N' - ' + @Notes END,
               NULL, CAST(@ExpenseID AS nvarchar(20))
        FROM (SELECT 1 AS One) x
        LEFT JOIN dbo.ExpenseTypes t ON t.ExpenseTypeID = @ExpenseTypeID;

        IF NOT EXISTS (SELECT 1 FROM dbo.Safe_Balance WHERE Safe_ID = @AccountID)
            INSERT INTO dbo.Safe_Balance (Safe_ID, Safe_Money) VALUES (@AccountID, 0);
        UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money - @Amount WHERE Safe_ID = @AccountID;

        IF @OwnTran = 1 COMMIT TRANSACTION;
    END TRY
    BEGIN CATCH
        IF @OwnTran = 1 AND @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        THROW;
    END CATCH
END
GO

-- Deletes an expense and gives its money back to the account it was paid from. Joins the
-- caller's transaction when there is one (sp_Expense_Update).
CREATE PROCEDURE dbo.sp_Expense_Delete
    @ExpenseID int
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Key nvarchar(20) = CAST(@ExpenseID AS nvarchar(20));
    DECLARE @OwnTran bit = CASE WHEN @@TRANCOUNT = 0 THEN 1 ELSE 0 END;
    BEGIN TRY
        IF @OwnTran = 1 BEGIN TRANSACTION;

        UPDATE b SET Safe_Money = b.Safe_Money + c.Amount
        FROM dbo.Safe_Balance b
        JOIN (SELECT Safe_ID, SUM(Safe_Money) AS Amount
              FROM dbo.SafeMoney_Cashout
              WHERE Others = @Key AND Safe_Type = N'مصروفات'
              GROUP BY Safe_ID) c ON c.Safe_ID = b.Safe_ID;
        DELETE FROM dbo.SafeMoney_Cashout WHERE Others = @Key AND Safe_Type = N'مصروفات';
        DELETE FROM dbo.Expenses WHERE ExpenseID = @ExpenseID;

        IF @OwnTran = 1 COMMIT TRANSACTION;
    END TRY
    BEGIN CATCH
        IF @OwnTran = 1 AND @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        THROW;
    END CATCH
END
GO

-- Rewrites an expense: the old payment goes back to its account, the new one is paid out.
CREATE PROCEDURE dbo.sp_Expense_Update
    @ExpenseID      int,
    @Amount         decimal(18,2),
    @ExpenseDate    datetime,
    @Notes          nvarchar(max) = NULL,
    @UserName       nvarchar(250) = NULL,
    @ExpenseTypeID  int,
    @PaymentType    tinyint = 1,
    @AccountID      int,
    @OriginalAmount decimal(18,2) = NULL,
    @CurrencyID     int = NULL,
    @ExchangeRate   decimal(18,4) = 1
AS
BEGIN
    SET NOCOUNT ON;

    IF NOT EXISTS (SELECT 1 FROM dbo.Expenses WHERE ExpenseID = @ExpenseID)
    BEGIN
        RAISERROR(N'سند المصروف رقم %d غير موجود.', 16, 1, @ExpenseID);
        RETURN;
    END
    IF ISNULL(@Amount, 0) <= 0
    BEGIN
        RAISERROR(N'قيمة المصروف يجب أن تكون أكبر من الصفر.', 16, 1);
        RETURN;
    END

    BEGIN TRY
        BEGIN TRANSACTION;

        EXEC dbo.sp_Expense_Delete @ExpenseID = @ExpenseID;
        EXEC dbo.sp_Expense_Insert @ExpenseID = @ExpenseID, @Amount = @Amount, @ExpenseDate = @ExpenseDate,
                                   @Notes = @Notes, @UserName = @UserName, @ExpenseTypeID = @ExpenseTypeID,
                                   @PaymentType = @PaymentType, @AccountID = @AccountID,
                                   @OriginalAmount = @OriginalAmount, @CurrencyID = @CurrencyID,
                                   @ExchangeRate = @ExchangeRate;

        COMMIT TRANSACTION;
    END TRY
    BEGIN CATCH
        IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        THROW;
    END CATCH
END
GO

-- ============================================================================================
-- Users (frmUserManagment); @Password arrives already hashed (frmLogin.HashPassword)
-- ============================================================================================

CREATE PROCEDURE dbo.sp_Users_GetNextId
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ISNULL(MAX(User_ID), 100) + 1 AS NextID FROM dbo.Users;
END
GO

-- The name and a non-blank login barcode must be unused; a Safe_ID of 0 means none.
CREATE PROCEDURE dbo.sp_Users_Insert
    @User_ID      int,
    @User_Named   nvarchar(250),
    @Password     nvarchar(250),
    @Type         nvarchar(100) = NULL,
    @Safe_ID      int = NULL,
    @Profit       decimal(18,2) = 0,
    @User_Barcode nvarchar(100) = NULL,
    @Discount     decimal(18,2) = 0
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Name nvarchar(250) = LTRIM(RTRIM(ISNULL(@User_Named, N'')));
    DECLARE @Barcode nvarchar(100) = NULLIF(LTRIM(RTRIM(ISNULL(@User_Barcode, N''))), N'');
    IF @Name = N'' OR ISNULL(@Password, N'') = N''
    BEGIN
        RAISERROR(N'اسم المستخدم وكلمة المرور مطلوبان.', 16, 1);
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM dbo.Users WHERE User_ID = @User_ID)
    BEGIN
        RAISERROR(N'رقم المستخدم %d مستخدم مسبقاً.', 16, 1, @User_ID);
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM dbo.Users WHERE User_Named = @Name)
    BEGIN
        RAISERROR(N'اسم المستخدم موجود مسبقاً.', 16, 1);
        RETURN;
    END
    IF @Barcode IS NOT NULL AND EXISTS (SELECT 1 FROM dbo.Users WHERE User_Barcode = @Barcode)
    BEGIN
        RAISERROR(N'باركود الدخول مستخدم لحساب آخر.', 16, 1);
        RETURN;
    END

    INSERT INTO dbo.Users (User_ID, User_Named, [Password], [Type], Safe_ID, Profit, User_Barcode, Discount)
    VALUES (@User_ID, @Name, @Password, @Type, NULLIF(@Safe_ID, 0), ISNULL(@Profit, 0), @Barcode, ISNULL(@Discount, 0));
END
GO

-- A NULL or blank @Password keeps the current one.
CREATE PROCEDURE dbo.sp_Users_Update
    @User_ID      int,
    @User_Named   nvarchar(250),
    @Password     nvarchar(250) = NULL,
    @Type         nvarchar(100) = NULL,
    @Safe_ID      int = NULL,
    @Profit       decimal(18,2) = 0,
    @User_Barcode nvarchar(100) = NULL,
    @Discount     decimal(18,2) = 0
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Name nvarchar(250) = LTRIM(RTRIM(ISNULL(@User_Named, N'')));
    DECLARE @Barcode nvarchar(100) = NULLIF(LTRIM(RTRIM(ISNULL(@User_Barcode, N''))), N'');
    IF NOT EXISTS (SELECT 1 FROM dbo.Users WHERE User_ID = @User_ID)
    BEGIN
        RAISERROR(N'المستخدم رقم %d غير موجود.', 16, 1, @User_ID);
        RETURN;
    END
    IF @Name = N''
    BEGIN
        RAISERROR(N'اسم المستخدم مطلوب.', 16, 1);
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM dbo.Users WHERE User_Named = @Name AND User_ID <> @User_ID)
    BEGIN
        RAISERROR(N'اسم المستخدم موجود مسبقاً.', 16, 1);
        RETURN;
    END
    IF @Barcode IS NOT NULL AND EXISTS (SELECT 1 FROM dbo.Users WHERE User_Barcode = @Barcode AND User_ID <> @User_ID)
    BEGIN
        RAISERROR(N'باركود الدخول مستخدم لحساب آخر.', 16, 1);
        RETURN;
    END

    UPDATE dbo.Users
    SET User_Named = @Name,
        [Password] = CASE WHEN ISNULL(@Password, N'') = N'' THEN [Password] ELSE @Password END,
        [Type] = @Type,
        Safe_ID = NULLIF(@Safe_ID, 0),
        Profit = ISNULL(@Profit, 0),
        User_Barcode = @Barcode,
        Discount = ISNULL(@Discount, 0)
    WHERE User_ID = @User_ID;
END
GO

-- User 101 (the main admin) is never deleted; the caller removes the permission rows.
CREATE PROCEDURE dbo.sp_Users_Delete
    @User_ID int
AS
BEGIN
    SET NOCOUNT ON;

    IF @User_ID = 101
    BEGIN
        RAISERROR(N'لا يمكن حذف حساب المسؤول الرئيسي.', 16, 1);
        RETURN;
    END

    DELETE FROM dbo.Users WHERE User_ID = @User_ID;
END
GO

-- ============================================================================================
-- Currency (frmCurrency)
-- ============================================================================================

-- @Action: GET_ALL, GET_NEXT_ID (NextID), SAVE (add), UPDATE, DELETE. There is one base
-- currency (Curr_Type N'عملة اساسية', factor 1): making one the base turns the others into
-- N'عملة ثانية'; the base can't be deleted or demoted, nor a currency that documents use.
CREATE PROCEDURE dbo.sp_ManageCurrency
    @Action      nvarchar(20),
    @Curr_ID     int = NULL,
    @Curr_Name   nvarchar(100) = NULL,
    @Curr_Factor decimal(18,4) = NULL,
    @Curr_Type   nvarchar(100) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Base nvarchar(100) = N'عملة اساسية';
    DECLARE @Second nvarchar(100) = N'عملة ثانية';
    DECLARE @Name nvarchar(100) = LTRIM(RTRIM(ISNULL(@Curr_Name, N'')));
    DECLARE @IsBase bit = CASE WHEN @Curr_Type = @Base THEN 1 ELSE 0 END;

    IF @Action = N'GET_ALL'
    BEGIN
        SELECT Curr_ID, Curr_Name, Curr_Factor, Curr_Type FROM dbo.Currency ORDER BY Curr_ID;
        RETURN;
    END

    IF @Action = N'GET_NEXT_ID'
    BEGIN
        SELECT ISNULL(MAX(Curr_ID), 0) + 1 AS NextID FROM dbo.Currency;
        RETURN;
    END

    IF @Action IN (N'SAVE', N'UPDATE')
    BEGIN
        IF @Name = N''
        BEGIN
            RAISERROR(N'اسم العملة مطلوب.', 16, 1);
            RETURN;
        END
        IF EXISTS (SELECT 1 FROM dbo.Currency WHERE Curr_Name = @Name AND Curr_ID <> @Curr_ID)
        BEGIN
            RAISERROR(N'اسم العملة موجود مسبقاً.', 16, 1);
            RETURN;
        END
        IF @IsBase = 0 AND ISNULL(@Curr_Factor, 0) <= 0
        BEGIN
            RAISERROR(N'معامل التحويل يجب أن يكون أكبر من الصفر.', 16, 1);
            RETURN;
        END
        IF @Action = N'UPDATE' AND @IsBase = 0
           AND EXISTS (SELECT 1 FROM dbo.Currency WHERE Curr_ID = @Curr_ID AND Curr_Type = @Base)
        BEGIN
            RAISERROR(N'لا يمكن تحويل العملة الأساسية إلى عملة ثانية؛ عيّن عملة أخرى كأساسية بدلاً منها.', 16, 1);
            RETURN;
        END
        IF @Action = N'SAVE' AND EXISTS (SELECT 1 FROM dbo.Currency WHERE Curr_ID = @Curr_ID)
        BEGIN
            RAISERROR(N'رقم العملة %d مستخدم مسبقاً.', 16, 1, @Curr_ID);
            RETURN;
        END
        IF @Action = N'UPDATE' AND NOT EXISTS (SELECT 1 FROM dbo.Currency WHERE Curr_ID = @Curr_ID)
        BEGIN
            RAISERROR(N'العملة رقم %d غير موجودة.', 16, 1, @Curr_ID);
            RETURN;
        END

        BEGIN TRY
            BEGIN TRANSACTION;

            IF @IsBase = 1
                UPDATE dbo.Currency SET Curr_Type = @Second WHERE Curr_ID <> @Curr_ID AND Curr_Type = @Base;

            IF @Action = N'SAVE'
                INSERT INTO dbo.Currency (Curr_ID, Curr_Name, Curr_Factor, Curr_Type)
                VALUES (@Curr_ID, @Name, CASE WHEN @IsBase = 1 THEN 1 ELSE @Curr_Factor END,
                        CASE WHEN @IsBase = 1 THEN @Base ELSE @Second END);
            ELSE
                UPDATE dbo.Currency
                SET Curr_Name = @Name,
                    Curr_Factor = CASE WHEN @IsBase = 1 THEN 1 ELSE @Curr_Factor END,
                    Curr_Type = CASE WHEN @IsBase = 1 THEN @Base ELSE @Second END
                WHERE Curr_ID = @Curr_ID;

            COMMIT TRANSACTION;
        END TRY
        BEGIN CATCH
            IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
            THROW;
        END CATCH
        RETURN;
    END

    IF @Action = N'DELETE'
    BEGIN
        IF EXISTS (SELECT 1 FROM dbo.Currency WHERE Curr_ID = @Curr_ID AND Curr_Type = @Base)
        BEGIN
            RAISERROR(N'لا يمكن حذف العملة الأساسية للنظام.', 16, 1);
            RETURN;
        END
        IF EXISTS (SELECT 1 FROM dbo.Sale_Details WHERE Curr_ID = @Curr_ID)
           OR EXISTS (SELECT 1 FROM dbo.Buy_Details WHERE Curr_ID = @Curr_ID)
           OR EXISTS (SELECT 1 FROM dbo.Returns_Details WHERE Curr_ID = @Curr_ID)
           OR EXISTS (SELECT 1 FROM dbo.Sanad_Kabd WHERE Curr_ID = @Curr_ID)
           OR EXISTS (SELECT 1 FROM dbo.Sanad_Sarf WHERE Curr_ID = @Curr_ID)
           OR EXISTS (SELECT 1 FROM dbo.Expenses WHERE CurrencyID = @Curr_ID)
        BEGIN
            RAISERROR(N'لا يمكن حذف عملة مستخدمة في فواتير أو سندات.', 16, 1);
            RETURN;
        END

        DELETE FROM dbo.Currency WHERE Curr_ID = @Curr_ID;
        RETURN;
    END

    RAISERROR(N'عملية غير معروفة: %s', 16, 1, @Action);
END
GO

-- ============================================================================================
-- Dashboard (frmStatisticMenu, frmMainMenu) and reports
-- ============================================================================================

-- Eight result sets, in the order frmStatisticMenu binds them (dates 'yyyy-MM-dd', whole days,
-- amounts in the base currency):
--  0 sales @date1..@date2 by month (sale_month, sale_total)   1 the same for @prev1..@prev2
--  2 expenses by month (exp_month, exp_total)                  3 purchases (buy_total)
--  4 the largest purchase lines (item, cost, TotalCount)       5 stock value by product, largest
--    first (item, cost, TotalCost, TotalCount)                 6 most stocked (item, qty, TotalCount)
--  7 products under their minimum (Prod_Name, Prod_Qty, TotalCount)
CREATE PROCEDURE dbo.sp_GetDashboardStatistics
    @date1 nvarchar(50),
    @date2 nvarchar(50),
    @prev1 nvarchar(50) = NULL,
    @prev2 nvarchar(50) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @D1 date = TRY_CONVERT(date, REPLACE(LEFT(NULLIF(LTRIM(@date1), N''), 10), '-', '/'), 111);
    DECLARE @D2 date = TRY_CONVERT(date, REPLACE(LEFT(NULLIF(LTRIM(@date2), N''), 10), '-', '/'), 111);
    DECLARE @P1 date = TRY_CONVERT(date, REPLACE(LEFT(NULLIF(LTRIM(@prev1), N''), 10), '-', '/'), 111);
    DECLARE @P2 date = TRY_CONVERT(date, REPLACE(LEFT(NULLIF(LTRIM(@prev2), N''), 10), '-', '/'), 111);

    -- 0, 1: sales
    SELECT sale_month, CAST(SUM(Amount) AS decimal(18,2)) AS sale_total
    FROM (SELECT CONVERT(nvarchar(7), TRY_CONVERT(date, REPLACE(Sale_Date, '-', '/'), 111), 111) AS sale_month,
                 ISNULL(Total, 0) / ISNULL(NULLIF(Curr_Factor, 0), 1) AS Amount
          FROM dbo.Sale_Details
          WHERE TRY_CONVERT(date, REPLACE(Sale_Date, '-', '/'), 111) BETWEEN @D1 AND @D2) s
    GROUP BY sale_month
    ORDER BY sale_month;

    SELECT sale_month, CAST(SUM(Amount) AS decimal(18,2)) AS sale_total
    FROM (SELECT CONVERT(nvarchar(7), TRY_CONVERT(date, REPLACE(Sale_Date, '-', '/'), 111), 111) AS sale_month,
                 ISNULL(Total, 0) / ISNULL(NULLIF(Curr_Factor, 0), 1) AS Amount
          FROM dbo.Sale_Details
          WHERE TRY_CONVERT(date, REPLACE(Sale_Date, '-', '/'), 111) BETWEEN @P1 AND @P2) s
    GROUP BY sale_month
    ORDER BY sale_month;

    -- 2: expenses
    SELECT CONVERT(nvarchar(7), ExpenseDate, 111) AS exp_month, CAST(SUM(Amount) AS decimal(18,2)) AS exp_total
    FROM dbo.Expenses
    WHERE CAST(ExpenseDate AS date) BETWEEN @D1 AND @D2
    GROUP BY CONVERT(nvarchar(7), ExpenseDate, 111)
    ORDER BY exp_month;

    -- 3: purchases
    SELECT CAST(ISNULL(SUM(ISNULL(Total, 0) / ISNULL(NULLIF(Curr_Factor, 0), 1)), 0) AS decimal(18,2)) AS buy_total
    FROM dbo.Buy_Details
    WHERE TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) BETWEEN @D1 AND @D2;

    -- 4: largest purchase lines of the period
    SELECT TOP 4 p.Prod_Name AS item,
           CAST(b.Buy_Qty * ISNULL(b.Price_ByTax, b.Buy_Price) / ISNULL(NULLIF(b.Curr_Factor, 0), 1) AS decimal(18,2)) AS cost,
           (SELECT COUNT(*) FROM dbo.Buy_Details
            WHERE TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) BETWEEN @D1 AND @D2) AS TotalCount
    FROM dbo.Buy_Details b
    JOIN dbo.Products p ON p.Prod_ID = b.Prod_ID
    WHERE TRY_CONVERT(date, REPLACE(b.Buy_Date, '-', '/'), 111) BETWEEN @D1 AND @D2
    ORDER BY b.Buy_Qty * ISNULL(b.Price_ByTax, b.Buy_Price) / ISNULL(NULLIF(b.Curr_Factor, 0), 1) DESC;

    -- 5: stock value (every product in stock, so the screen's sum is the whole stock)
    SELECT Prod_Name AS item,
           CAST(Prod_Qty * ISNULL(Buy_Price, 0) AS decimal(18,2)) AS cost,
           (SELECT CAST(ISNULL(SUM(Prod_Qty * ISNULL(Buy_Price, 0)), 0) AS decimal(18,2)) FROM dbo.Products WHERE Prod_Qty > 0) AS TotalCost,
           (SELECT COUNT(*) FROM dbo.Products) AS TotalCount
    FROM dbo.Products
    WHERE Prod_Qty > 0
    ORDER BY Prod_Qty * ISNULL(Buy_Price, 0) DESC;

    -- 6: most stocked
    SELECT TOP 5 item, qty, (SELECT COUNT(*) FROM dbo.vw_ProductQty) AS TotalCount
    FROM dbo.vw_ProductQty
    ORDER BY qty DESC;

    -- 7: under the minimum
    SELECT TOP 5 Prod_Name, Prod_Qty,
           (SELECT COUNT(*) FROM dbo.Products WHERE Prod_Qty < MiniQty) AS TotalCount
    FROM dbo.Products
    WHERE Prod_Qty < MiniQty
    ORDER BY Prod_Qty;
END
GO

-- Taxes_Report rows of the chosen kinds dated @FromDate .. @ToDate (whole days); @SearchTerm
-- matches part of the bill number or the customer / supplier name. Party_Name = whichever of
-- the two is set.
CREATE PROCEDURE dbo.sp_GetTaxesReport
    @FromDate               datetime,
    @ToDate                 datetime,
    @IncludeSales           bit = 1,
    @IncludePurchases       bit = 1,
    @IncludeSalesReturns    bit = 1,
    @IncludePurchaseReturns bit = 1,
    @SearchTerm             nvarchar(250) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Search nvarchar(250) = LTRIM(RTRIM(ISNULL(@SearchTerm, N'')));

    SELECT t.Order_ID, t.Bill_ID, t.Bill_Type, t.[Date], t.Tax_Type,
           ISNULL(t.Sup_Name, N'') AS Sup_Name,
           ISNULL(t.Cust_Name, N'') AS Cust_Name,
           CASE WHEN LTRIM(RTRIM(ISNULL(t.Cust_Name, N''))) <> N'' THEN LTRIM(RTRIM(t.Cust_Name))
                ELSE LTRIM(RTRIM(ISNULL(t.Sup_Name, N''))) END AS Party_Name,
           ISNULL(t.Total_Bill, 0) AS Total_Bill,
           ISNULL(t.Total_Discount, 0) AS Total_Discount,
           ISNULL(t.Total_Tax, 0) AS Total_Tax,
           ISNULL(t.Total_ByTax, 0) AS Total_ByTax
    FROM dbo.Taxes_Report t
    WHERE ((@IncludeSales = 1 AND t.Bill_Type = N'فاتورة مبيعات')
        OR (@IncludePurchases = 1 AND t.Bill_Type = N'فاتورة مشتريات')
        OR (@IncludeSalesReturns = 1 AND t.Bill_Type = N'مرتجع مبيعات')
        OR (@IncludePurchaseReturns = 1 AND t.Bill_Type = N'مرتجع مشتريات'))
      AND TRY_CONVERT(date, REPLACE(LEFT(t.[Date], 10), '-', '/'), 111) BETWEEN CAST(@FromDate AS date) AND CAST(@ToDate AS date)
      AND (@Search = N''
           OR CAST(t.Bill_ID AS nvarchar(50)) LIKE N'%' + @Search + N'%'
           OR t.Cust_Name LIKE N'%' + @Search + N'%'
           OR t.Sup_Name LIKE N'%' + @Search + N'%')
    ORDER BY t.Order_ID DESC;
END
GO

-- Every deposit into and withdrawal from the safes (vw_SafeTransactions) between @DateFrom and
-- @DateTo ('yyyy/MM/dd', blank = open), for one safe (@SafeID 0 = all) and one user (blank or
-- N'الكل' = all): the lines of RPT_DailyTransactions.
CREATE PROCEDURE dbo.sp_GetDailyTransactionsReport
    @DateFrom nvarchar(50) = NULL,
    @DateTo   nvarchar(50) = NULL,
    @SafeID   int = 0,
    @UserName nvarchar(250) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @From date = TRY_CONVERT(date, REPLACE(LEFT(NULLIF(LTRIM(@DateFrom), N''), 10), '-', '/'), 111);
    DECLARE @To date = TRY_CONVERT(date, REPLACE(LEFT(NULLIF(LTRIM(@DateTo), N''), 10), '-', '/'), 111);
    DECLARE @User nvarchar(250) = NULLIF(NULLIF(LTRIM(RTRIM(ISNULL(@UserName, N''))), N''), N'الكل');

    SELECT t.OrderID,
           t.SafeID,
           t.SafeName,
           t.USR,
           CONVERT(nvarchar(10), t.Trans_Date, 111) AS ActionDate,
           t.Trans_Date AS ActionDateTime,
           ISNULL(t.Trans_Type, t.Trans_Direction) AS TransactionType,
           t.Trans_Description AS ActionDescription,
           CASE WHEN ISNULL(t.Voucher_ID, N'') <> N'' THEN t.Voucher_ID ELSE ISNULL(t.Notes, N'') END AS RefDoc,
           t.Trans_IN AS MoneyIN,
           t.Trans_OUT AS MoneyOUT
    FROM dbo.vw_SafeTransactions t
    WHERE (@From IS NULL OR CAST(t.Trans_Date AS date) >= @From)
      AND (@To IS NULL OR CAST(t.Trans_Date AS date) <= @To)
      AND (ISNULL(@SafeID, 0) = 0 OR t.SafeID = @SafeID)
      AND (@User IS NULL OR t.USR = @User)
    ORDER BY t.Trans_Date, t.Trans_Source, t.OrderID;
END
GO

-- The same period as one line per day and kind of movement (RPT_DailySummary_A4 / _8CM):
-- TotalIn / TotalOut = cash into / out of the safes by Safe_Type, TotalBilled = sales and
-- purchase invoices issued that day, TotalDebt = the part of them left on credit,
-- NetCash = TotalIn - TotalOut. Invoices follow the user filter only (they carry no safe).
CREATE PROCEDURE dbo.sp_GetDailySummaryReport
    @DateFrom nvarchar(50) = NULL,
    @DateTo   nvarchar(50) = NULL,
    @SafeID   int = 0,
    @UserName nvarchar(250) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @From date = TRY_CONVERT(date, REPLACE(LEFT(NULLIF(LTRIM(@DateFrom), N''), 10), '-', '/'), 111);
    DECLARE @To date = TRY_CONVERT(date, REPLACE(LEFT(NULLIF(LTRIM(@DateTo), N''), 10), '-', '/'), 111);
    DECLARE @User nvarchar(250) = NULLIF(NULLIF(LTRIM(RTRIM(ISNULL(@UserName, N''))), N''), N'الكل');

    WITH Invoices AS (
        SELECT N'مبيعات' AS TransactionType, o.DocDate,
               o.Amount AS Billed,
               o.Amount - ISNULL((SELECT SUM(cp.Paid_Money) FROM dbo.Customers_Paid cp
                                  WHERE cp.Order_ID = o.Order_ID AND cp.RV_ID IS NULL), 0) AS Debt
        FROM (SELECT Order_ID,
                     MIN(TRY_CONVERT(date, REPLACE(Sale_Date, '-', '/'), 111)) AS DocDate,
                     MAX(BillTotal / ISNULL(NULLIF(Curr_Factor, 0), 1)) AS Amount,
                     MAX(User_Name) AS User_Name
              FROM dbo.Sale_Details
              GROUP BY Order_ID) o
        WHERE @User IS NULL OR o.User_Name = @User
        UNION ALL
        SELECT N'مشتريات', o.DocDate,
               o.Amount,
               o.Amount - ISNULL((SELECT SUM(sp.Paid_Money) FROM dbo.Suppliers_Paid sp
                                  WHERE sp.Order_ID = o.BuyOrder_ID AND sp.PV_ID IS NULL), 0)
        FROM (SELECT BuyOrder_ID,
                     MIN(TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111)) AS DocDate,
                     MAX(BillTotal / ISNULL(NULLIF(Curr_Factor, 0), 1)) AS Amount,
                     MAX(User_Name) AS User_Name
              FROM dbo.Buy_Details
              GROUP BY BuyOrder_ID) o
        WHERE @User IS NULL OR o.User_Name = @User
    ),
    Lines AS (
        SELECT DocDate, TransactionType, 1 AS Invoices, 0 AS Moves, Billed, CAST(0 AS decimal(18,2)) AS MoneyIn,
               CAST(0 AS decimal(18,2)) AS MoneyOut, Debt
        FROM Invoices
        WHERE DocDate IS NOT NULL
          AND (@From IS NULL OR DocDate >= @From) AND (@To IS NULL OR DocDate <= @To)
        UNION ALL
        SELECT CAST(t.Trans_Date AS date), ISNULL(t.Trans_Type, t.Trans_Direction), 0, 1, 0, t.Trans_IN, t.Trans_OUT, 0
        FROM dbo.vw_SafeTransactions t
        WHERE t.Trans_Date IS NOT NULL
          AND (@From IS NULL OR CAST(t.Trans_Date AS date) >= @From)
          AND (@To IS NULL OR CAST(t.Trans_Date AS date) <= @To)
          AND (ISNULL(@SafeID, 0) = 0 OR t.SafeID = @SafeID)
          AND (@User IS NULL OR t.USR = @User)
    )
    SELECT CONVERT(nvarchar(10), DocDate, 111) AS ActionDate,
           TransactionType,
           CASE WHEN SUM(Invoices) > 0 THEN SUM(Invoices) ELSE SUM(Moves) END AS TransCount,
           CAST(SUM(Billed) AS decimal(18,2)) AS TotalBilled,
           CAST(SUM(MoneyIn) AS decimal(18,2)) AS TotalIn,
           CAST(SUM(MoneyOut) AS decimal(18,2)) AS TotalOut,
           CAST(SUM(CASE WHEN Debt > 0 THEN Debt ELSE 0 END) AS decimal(18,2)) AS TotalDebt,
           CAST(SUM(MoneyIn) - SUM(MoneyOut) AS decimal(18,2)) AS NetCash
    FROM Lines
    GROUP BY DocDate, TransactionType
    ORDER BY DocDate DESC, TransactionType;
END
GO
