-- DrataLio schema: stored procedures for sales, purchases, returns, POS hold orders,
-- supplier orders and the sales/profit reports (each written from its callers in src/).
--
-- Shared rules, as the screens that call these write the same tables:
--  * quantities move in the product's smallest unit (dbo.fn_GetProdSmallUnitQty), in
--    Products.Prod_Qty and in Product_Qty for the invoice's store, and every move is written to
--    Products_Qty_History (Doc_Type SALE / DELETE_SALE / PURCHASE / DELETE_PURCHASE /
--    REVERT_RETURN_SALE / REVERT_RETURN_PURCHASE);
--  * cash goes through SafeMoney_Insert / SafeMoney_Cashout (Others = the document number,
--    Safe_Type names the document) together with Safe_Balance;
--  * credit goes to Customers_Money / Suppliers_Money, payments to Customers_Paid / Suppliers_Paid;
--  * the save procedures join the caller's transaction when there is one (the caller rolls back
--    on Success = 0) and use their own otherwise.

-- ---------------------------------------------------------------------------------------------
-- frmPOS (insertAndUpdate): one profit row per sale line; @Buy_Price is the cost of the line.
CREATE PROCEDURE dbo.AddOrUpdateSaleProfit
    @Order_ID          int,
    @Prod_ID           int,
    @Cust_Name         nvarchar(250) = NULL,
    @Unit_Name         nvarchar(250) = NULL,
    @Sale_Qty          decimal(18,3) = 0,
    @Sale_Price        decimal(18,2) = 0,
    @Tax_Value         decimal(18,2) = 0,
    @Sale_PriceWithTax decimal(18,2) = 0,
    @Sale_Date         nvarchar(50) = NULL,
    @Time              datetime = NULL,
    @User_Name         nvarchar(250) = NULL,
    @Discount          decimal(18,2) = 0,
    @Total             decimal(18,2) = 0,
    @BillTotal         decimal(18,2) = 0,
    @Madfo3            decimal(18,2) = 0,
    @Baqy              decimal(18,2) = 0,
    @Buy_Price         decimal(18,2) = 0
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @TimeText nvarchar(50) = CONVERT(nvarchar(8), ISNULL(@Time, GETDATE()), 108);

    IF EXISTS (SELECT 1 FROM dbo.Sale_Profits
               WHERE Order_ID = @Order_ID AND Prod_ID = @Prod_ID AND ISNULL(Unit_Name, N'') = ISNULL(@Unit_Name, N''))
        UPDATE dbo.Sale_Profits
        SET Cust_Name = @Cust_Name, Sale_Qty = @Sale_Qty, Sale_Price = @Sale_Price, Tax_Value = @Tax_Value,
            Sale_PriceWithTax = @Sale_PriceWithTax, Sale_Date = @Sale_Date, [Time] = @TimeText,
            User_Name = @User_Name, Discount = @Discount, Total = @Total, BillTotal = @BillTotal,
            Madfo3 = @Madfo3, Baqy = @Baqy, Buy_Price = @Buy_Price
        WHERE Order_ID = @Order_ID AND Prod_ID = @Prod_ID AND ISNULL(Unit_Name, N'') = ISNULL(@Unit_Name, N'');
    ELSE
        INSERT INTO dbo.Sale_Profits (Order_ID, Prod_ID, Cust_Name, Unit_Name, Sale_Qty, Sale_Price, Tax_Value,
                                      Sale_PriceWithTax, Sale_Date, [Time], User_Name, Discount, Total, BillTotal,
                                      Madfo3, Baqy, Buy_Price)
        VALUES (@Order_ID, @Prod_ID, @Cust_Name, @Unit_Name, @Sale_Qty, @Sale_Price, @Tax_Value,
                @Sale_PriceWithTax, @Sale_Date, @TimeText, @User_Name, @Discount, @Total, @BillTotal,
                @Madfo3, @Baqy, @Buy_Price);

    SELECT 1 AS Success;
END
GO

-- ---------------------------------------------------------------------------------------------
-- frmInvoiceSale, frmINV_Sale, frmPOS, Invoices/frmPos: next free sale invoice number.
CREATE PROCEDURE dbo.sp_GetNextSaleOrderId
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ISNULL(MAX(ID), 0) + 1 AS NextID
    FROM (SELECT MAX(SaleOrder_ID) AS ID FROM dbo.Sale
          UNION ALL
          SELECT MAX(Order_ID) FROM dbo.Sale_Details) AS ids;
END
GO

-- ---------------------------------------------------------------------------------------------
-- Saves a sale invoice: header, lines (@Details), profit rows, stock out of @StoreID, the paid
-- amount into the safe (@PayVisa: into the bank account when there is one) and Customers_Paid,
-- the due amount to Customers_Money, the VAT row. @Paid and @Due come in the system currency;
-- line prices and totals in the invoice currency (@Curr_Factor).
-- Result: Success = 1 (no ErrorMessage column: frmPOS treats that column as an error), or
-- Success = 0 with ErrorMessage.
CREATE PROCEDURE dbo.sp_InsertSaleOrder
    @SaleOrder_ID     int,
    @Cust_ID          int = NULL,
    @Cust_Name        nvarchar(250) = NULL,
    @SaleTypeID       int = 1,
    @Sale_Date        nvarchar(50) = NULL,
    @ReminderDate     nvarchar(50) = NULL,
    @Sale_Time        nvarchar(50) = NULL,
    @User_Name        nvarchar(250) = NULL,
    @Curr_ID          int = NULL,
    @Curr_Factor      decimal(18,4) = 1,
    @TotalVAT         decimal(18,2) = 0,
    @IsTaxText        nvarchar(50) = NULL,
    @Paid             decimal(18,2) = 0,
    @Due              decimal(18,2) = 0,
    @PayVisa          bit = 0,
    @Safe_ID          int = NULL,
    @StoreID          int = 1,
    @StoreName        nvarchar(250) = NULL,
    @Details          dbo.SaleDetailType READONLY,
    @AllowPriceUpdate bit = 0,
    @Curr_2ndTotal    decimal(18,2) = NULL,   -- second-currency snapshot: accepted, nothing reads it for sales
    @Curr_2ndFactor   decimal(18,4) = NULL,
    @Curr_2ndName     nvarchar(100) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @OwnTran bit = 0;

    BEGIN TRY
        IF NOT EXISTS (SELECT 1 FROM @Details)
            THROW 50001, N'لا توجد أصناف في الفاتورة', 1;
        IF EXISTS (SELECT 1 FROM dbo.Sale WHERE SaleOrder_ID = @SaleOrder_ID)
            THROW 50002, N'رقم فاتورة المبيعات مستخدم من قبل', 1;

        SET @Sale_Date = REPLACE(ISNULL(NULLIF(@Sale_Date, N''), CONVERT(nvarchar(10), GETDATE(), 111)), N'-', N'/');
        SET @ReminderDate = REPLACE(ISNULL(NULLIF(@ReminderDate, N''), @Sale_Date), N'-', N'/');
        SET @Sale_Time = ISNULL(@Sale_Time, CONVERT(nvarchar(8), GETDATE(), 108));
        SET @SaleTypeID = ISNULL(@SaleTypeID, 1);
        SET @Paid = ISNULL(@Paid, 0);
        SET @Due = ISNULL(@Due, 0);
        SET @TotalVAT = ISNULL(@TotalVAT, 0);
        IF @Curr_Factor IS NULL OR @Curr_Factor <= 0 SET @Curr_Factor = 1;
        IF @StoreID IS NULL OR @StoreID <= 0 SET @StoreID = 1;
        IF @StoreName IS NULL OR @StoreName = N''
            SELECT @StoreName = Store_Name FROM dbo.Stores WHERE Store_ID = @StoreID;
        IF @Cust_Name IS NULL
            SELECT @Cust_Name = Cust_Name FROM dbo.Customers WHERE Cust_ID = @Cust_ID;
        IF @Safe_ID IS NULL OR @Safe_ID <= 0
            SELECT TOP 1 @Safe_ID = Safe_ID FROM dbo.Users WHERE User_Named = @User_Name;
        IF @Safe_ID IS NULL OR @Safe_ID <= 0 SET @Safe_ID = 1;

        DECLARE @BillTotal decimal(18,2), @TotalDiscount decimal(18,2), @Gross decimal(18,2);
        SELECT @BillTotal = SUM(ISNULL(Total, 0)),
               @TotalDiscount = SUM(ISNULL(Discount, 0)),
               @Gross = SUM(Qty * ISNULL(Price, 0))
        FROM @Details;

        -- quantity per product in the smallest unit
        DECLARE @Move TABLE (Prod_ID int PRIMARY KEY, Qty decimal(18,3) NOT NULL);
        INSERT INTO @Move (Prod_ID, Qty)
        SELECT Prod_ID, SUM(dbo.fn_GetProdSmallUnitQty(Prod_ID, Unit_Name, Qty))
        FROM @Details
        GROUP BY Prod_ID;

        IF @@TRANCOUNT = 0
        BEGIN
            SET @OwnTran = 1;
            BEGIN TRANSACTION;
        END

        INSERT INTO dbo.Sale (SaleOrder_ID, Sale_Date, Cust_Name, SaleTypeID, Store_ID)
        VALUES (@SaleOrder_ID, @Sale_Date, @Cust_Name, @SaleTypeID, @StoreID);

        INSERT INTO dbo.Sale_Details (Order_ID, Prod_ID, Cust_Name, Unit_Name, Sale_Qty, Sale_Price, Tax_Value,
                                      Sale_PriceWithTax, Sale_Date, [Time], User_Name, Discount, Total, BillTotal,
                                      Madfo3, Baqy, Curr_ID, Curr_Factor, LineNum)
        SELECT @SaleOrder_ID, d.Prod_ID, @Cust_Name, d.Unit_Name, d.Qty, ISNULL(d.Price, 0), ISNULL(d.Tax_Value, 0),
               ISNULL(d.PriceWithVat, ISNULL(d.Price, 0)), @Sale_Date, @Sale_Time, @User_Name, ISNULL(d.Discount, 0),
               ISNULL(d.Total, 0), @BillTotal, @Paid, @Due, @Curr_ID, @Curr_Factor, d.LineNum
        FROM @Details d;

        -- cost of each line: the product's buy price (per its buy unit) brought to the line's unit and quantity
        INSERT INTO dbo.Sale_Profits (Order_ID, Prod_ID, Cust_Name, Unit_Name, Sale_Qty, Sale_Price, Tax_Value,
                                      Sale_PriceWithTax, Sale_Date, [Time], User_Name, Discount, Total, BillTotal,
                                      Madfo3, Baqy, Buy_Price)
        SELECT @SaleOrder_ID, d.Prod_ID, @Cust_Name, d.Unit_Name, d.Qty, ISNULL(d.Price, 0), ISNULL(d.Tax_Value, 0),
               ISNULL(d.PriceWithVat, ISNULL(d.Price, 0)), @Sale_Date, @Sale_Time, @User_Name, ISNULL(d.Discount, 0),
               ISNULL(d.Total, 0), @BillTotal, @Paid, @Due,
               ROUND(ISNULL(p.Buy_Price, 0) / dbo.fn_GetProdSmallUnitQty(d.Prod_ID, p.Buy_UnitName, 1)
                     * dbo.fn_GetProdSmallUnitQty(d.Prod_ID, d.Unit_Name, d.Qty), 2)
        FROM @Details d
        LEFT JOIN dbo.Products p ON p.Prod_ID = d.Prod_ID;

        -- stock out of the store
        INSERT INTO dbo.Product_Qty (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
        SELECT m.Prod_ID, @StoreID, @StoreName, 0, p.Buy_Price, p.Sale_PriceByTax
        FROM @Move m
        JOIN dbo.Products p ON p.Prod_ID = m.Prod_ID
        WHERE NOT EXISTS (SELECT 1 FROM dbo.Product_Qty q WHERE q.Prod_ID = m.Prod_ID AND q.Store_ID = @StoreID);

        UPDATE q SET Qty = q.Qty - m.Qty
        FROM dbo.Product_Qty q
        JOIN @Move m ON m.Prod_ID = q.Prod_ID
        WHERE q.Store_ID = @StoreID;

        UPDATE p SET Prod_Qty = p.Prod_Qty - m.Qty
        FROM dbo.Products p
        JOIN @Move m ON m.Prod_ID = p.Prod_ID;

        INSERT INTO dbo.Products_Qty_History (Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty,
                                              Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Change_Date, Notes)
        SELECT m.Prod_ID, @StoreID, s.Qty + m.Qty, s.Qty, -m.Qty,
               p.Prod_Qty + m.Qty, p.Prod_Qty, N'SALE', @SaleOrder_ID, @User_Name, GETDATE(),
               N'فاتورة مبيعات رقم ' + CAST(@SaleOrder_ID AS nvarchar(20))
        FROM @Move m
        JOIN dbo.Products p ON p.Prod_ID = m.Prod_ID
        JOIN (SELECT Prod_ID, SUM(Qty) AS Qty FROM dbo.Product_Qty WHERE Store_ID = @StoreID GROUP BY Prod_ID) s ON s.Prod_ID = m.Prod_ID;

        -- "change prices when saving": the sold price (system currency) becomes the unit's sale price (retail/online sales only)
        IF @AllowPriceUpdate = 1 AND @SaleTypeID NOT IN (2, 3)
        BEGIN
            UPDATE u SET UnitSale_Price = d.Price / @Curr_Factor
            FROM dbo.Product_Unit u
            JOIN @Details d ON d.Prod_ID = u.Prod_ID AND d.Unit_Name = u.Unit_Name
            WHERE d.Price IS NOT NULL AND d.Price > 0;

            UPDATE p SET Sale_Price = d.Price / @Curr_Factor, Sale_PriceByTax = ISNULL(d.PriceWithVat, d.Price) / @Curr_Factor
            FROM dbo.Products p
            JOIN @Details d ON d.Prod_ID = p.Prod_ID AND d.Unit_Name = p.Sale_UnitName
            WHERE d.Price IS NOT NULL AND d.Price > 0;
        END

        -- money received
        IF @Paid > 0
        BEGIN
            DECLARE @MoneySafe int = @Safe_ID;
            IF @PayVisa = 1
                SELECT TOP 1 @MoneySafe = Safe_ID FROM dbo.SafeMoney WHERE AccountType = 2 ORDER BY Safe_ID;

            INSERT INTO dbo.SafeMoney_Insert (Safe_ID, Safe_Money, Safe_Date, Deposit_Name, Safe_Type, Safe_Reason, RV_ID, Others)
            VALUES (@MoneySafe, @Paid, @Sale_Date, @User_Name, N'مبيعات',
                    N'قيمة مبيعات فاتورة رقم ' + CAST(@SaleOrder_ID AS nvarchar(20)), NULL, CAST(@SaleOrder_ID AS nvarchar(20)));

            IF NOT EXISTS (SELECT 1 FROM dbo.Safe_Balance WHERE Safe_ID = @MoneySafe)
                INSERT INTO dbo.Safe_Balance (Safe_ID, Safe_Money) VALUES (@MoneySafe, 0);
            UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money + @Paid WHERE Safe_ID = @MoneySafe;

            INSERT INTO dbo.Customers_Paid (Order_ID, Cust_ID, Cust_Name, Paid_Money, Paid_Date, RV_ID)
            VALUES (@SaleOrder_ID, @Cust_ID, @Cust_Name, @Paid, @Sale_Date, NULL);
        END

        -- credit
        IF @Due > 0
            INSERT INTO dbo.Customers_Money (SaleOrder_ID, Cust_ID, Cust_Name, Remaining_Money, OrderDate, ReminderDate)
            VALUES (@SaleOrder_ID, @Cust_ID, @Cust_Name, @Due, @Sale_Date, @ReminderDate);

        -- VAT
        IF @TotalVAT > 0
            INSERT INTO dbo.Taxes_Report (Bill_ID, Bill_Type, [Date], Tax_Type, Sup_Name, Cust_Name,
                                          Total_Bill, Total_Discount, Total_Tax, Total_ByTax)
            VALUES (@SaleOrder_ID, N'فاتورة مبيعات', @Sale_Date,
                    CASE WHEN @IsTaxText IS NULL OR @IsTaxText IN (N'', N'1', N'نعم') THEN N'خاضع للضريبة' ELSE @IsTaxText END,
                    NULL, @Cust_Name, @Gross, @TotalDiscount, @TotalVAT, @Gross - @TotalDiscount + @TotalVAT);

        IF @OwnTran = 1 COMMIT TRANSACTION;

        SELECT 1 AS Success, @SaleOrder_ID AS SaleOrder_ID;
    END TRY
    BEGIN CATCH
        IF @OwnTran = 1 AND @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        SELECT 0 AS Success, ERROR_MESSAGE() AS ErrorMessage;
    END CATCH
END
GO

-- ---------------------------------------------------------------------------------------------
-- Deletes a sale invoice and undoes what sp_InsertSaleOrder did: stock back into the store,
-- the paid amount taken out of @ResponsibleSafeId (refused when that safe holds less), the
-- customer's paid/credit rows, the VAT row, the profit rows, the lines and the header.
-- The amount taken back is the invoice's stored paid amount (Madfo3, system currency);
-- @PaidAmount is used only when the invoice has none stored.
CREATE PROCEDURE dbo.sp_DeleteSaleOrder
    @OrderID           int,
    @PaidAmount        decimal(18,2) = 0,
    @ResponsibleSafeId int = NULL,
    @IsCredit          bit = 0,
    @IsVAT             bit = 0,
    @Result            bit = NULL OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @OwnTran bit = 0;
    SET @Result = 0;

    BEGIN TRY
        IF NOT EXISTS (SELECT 1 FROM dbo.Sale WHERE SaleOrder_ID = @OrderID)
           AND NOT EXISTS (SELECT 1 FROM dbo.Sale_Details WHERE Order_ID = @OrderID)
            THROW 50003, N'فاتورة المبيعات غير موجودة', 1;

        DECLARE @StoreID int, @Amount decimal(18,2), @LastUser nvarchar(250), @SafeID int, @Balance decimal(18,2);
        SELECT @StoreID = Store_ID FROM dbo.Sale WHERE SaleOrder_ID = @OrderID;
        IF @StoreID IS NULL OR @StoreID <= 0 SET @StoreID = 1;
        SELECT TOP 1 @Amount = Madfo3, @LastUser = User_Name FROM dbo.Sale_Details WHERE Order_ID = @OrderID ORDER BY ID;
        IF @Amount IS NULL SET @Amount = ISNULL(@PaidAmount, 0);

        SET @SafeID = @ResponsibleSafeId;
        IF @SafeID IS NULL OR @SafeID <= 0
            SELECT TOP 1 @SafeID = Safe_ID FROM dbo.Users WHERE User_Named = @LastUser;
        IF @SafeID IS NULL OR @SafeID <= 0 SET @SafeID = 1;

        IF @Amount > 0
        BEGIN
            SELECT @Balance = Safe_Money FROM dbo.Safe_Balance WHERE Safe_ID = @SafeID;
            IF ISNULL(@Balance, 0) < @Amount
                THROW 50004, N'لا يوجد رصيد كافي في الخزنة لإرجاع قيمة الفاتورة', 1;
        END

        DECLARE @Move TABLE (Prod_ID int PRIMARY KEY, Qty decimal(18,3) NOT NULL);
        INSERT INTO @Move (Prod_ID, Qty)
        SELECT Prod_ID, SUM(dbo.fn_GetProdSmallUnitQty(Prod_ID, Unit_Name, Sale_Qty))
        FROM dbo.Sale_Details
        WHERE Order_ID = @OrderID
        GROUP BY Prod_ID;

        IF @@TRANCOUNT = 0
        BEGIN
            SET @OwnTran = 1;
            BEGIN TRANSACTION;
        END

        -- stock back into the store
        INSERT INTO dbo.Product_Qty (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
        SELECT m.Prod_ID, @StoreID, (SELECT Store_Name FROM dbo.Stores WHERE Store_ID = @StoreID), 0, p.Buy_Price, p.Sale_PriceByTax
        FROM @Move m
        JOIN dbo.Products p ON p.Prod_ID = m.Prod_ID
        WHERE NOT EXISTS (SELECT 1 FROM dbo.Product_Qty q WHERE q.Prod_ID = m.Prod_ID AND q.Store_ID = @StoreID);

        UPDATE q SET Qty = q.Qty + m.Qty
        FROM dbo.Product_Qty q
        JOIN @Move m ON m.Prod_ID = q.Prod_ID
        WHERE q.Store_ID = @StoreID;

        UPDATE p SET Prod_Qty = p.Prod_Qty + m.Qty
        FROM dbo.Products p
        JOIN @Move m ON m.Prod_ID = p.Prod_ID;

        INSERT INTO dbo.Products_Qty_History (Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty,
                                              Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Change_Date, Notes)
        SELECT m.Prod_ID, @StoreID, s.Qty - m.Qty, s.Qty, m.Qty,
               p.Prod_Qty - m.Qty, p.Prod_Qty, N'DELETE_SALE', @OrderID, @LastUser, GETDATE(),
               N'حذف فاتورة مبيعات رقم ' + CAST(@OrderID AS nvarchar(20))
        FROM @Move m
        JOIN dbo.Products p ON p.Prod_ID = m.Prod_ID
        JOIN (SELECT Prod_ID, SUM(Qty) AS Qty FROM dbo.Product_Qty WHERE Store_ID = @StoreID GROUP BY Prod_ID) s ON s.Prod_ID = m.Prod_ID;

        -- the paid amount leaves the responsible safe
        IF @Amount > 0
        BEGIN
            INSERT INTO dbo.SafeMoney_Cashout (Safe_ID, Safe_Money, Safe_Date, Cashout_Name, Safe_Type, Safe_Reason, PV_ID, Others)
            VALUES (@SafeID, @Amount, CONVERT(nvarchar(10), GETDATE(), 111), @LastUser, N'حذف فاتورة مبيعات',
                    N'إرجاع قيمة فاتورة مبيعات محذوفة رقم ' + CAST(@OrderID AS nvarchar(20)), NULL, CAST(@OrderID AS nvarchar(20)));
            UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money - @Amount WHERE Safe_ID = @SafeID;
        END

        DELETE FROM dbo.Customers_Paid WHERE Order_ID = @OrderID;
        DELETE FROM dbo.Customers_Money WHERE SaleOrder_ID = @OrderID;
        DELETE FROM dbo.Taxes_Report WHERE Bill_ID = @OrderID AND Bill_Type = N'فاتورة مبيعات';
        DELETE FROM dbo.Sale_Profits WHERE Order_ID = @OrderID;
        DELETE FROM dbo.Sale_Details WHERE Order_ID = @OrderID;
        DELETE FROM dbo.Sale WHERE SaleOrder_ID = @OrderID;

        IF @OwnTran = 1 COMMIT TRANSACTION;
        SET @Result = 1;
        SELECT 1 AS Success;
    END TRY
    BEGIN CATCH
        IF @OwnTran = 1 AND @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        SET @Result = 0;
        SELECT 0 AS Success, ERROR_MESSAGE() AS ErrorMessage;
    END CATCH
END
GO

-- ---------------------------------------------------------------------------------------------
-- frmInvoicePurchase: next free purchase invoice number.
CREATE PROCEDURE dbo.sp_GetNextPurchaseOrderId
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ISNULL(MAX(ID), 0) + 1 AS NextId
    FROM (SELECT MAX(BuyOrder_ID) AS ID FROM dbo.Buy
          UNION ALL
          SELECT MAX(BuyOrder_ID) FROM dbo.Buy_Details) AS ids;
END
GO

-- ---------------------------------------------------------------------------------------------
-- Saves a purchase invoice: header, lines (@Details), stock into @StoreID, the paid amount out
-- of the safe with Suppliers_Paid, the due amount to Suppliers_Money, the VAT row, and with
-- @AllowPriceUpdate the product's buy price. Amounts come in the invoice currency; the safe and
-- the supplier ledger get them in the system currency (divided by @Curr_Factor).
CREATE PROCEDURE dbo.sp_InsertPurchaseOrder
    @BuyOrder_ID      int,
    @Sup_ID           int = NULL,
    @Sup_Name         nvarchar(250) = NULL,
    @Buy_Date         nvarchar(50) = NULL,
    @ReminderDate     nvarchar(50) = NULL,
    @Buy_Time         nvarchar(50) = NULL,
    @User_Name        nvarchar(250) = NULL,
    @Curr_ID          int = NULL,
    @Curr_Factor      decimal(18,4) = 1,
    @TotalVAT         decimal(18,2) = 0,
    @IsTaxText        nvarchar(50) = NULL,
    @StoreID          int = 1,
    @StoreName        nvarchar(250) = NULL,
    @Paid             decimal(18,2) = 0,
    @Due              decimal(18,2) = 0,
    @PayVisa          bit = 0,
    @Safe_ID          int = NULL,
    @Details          dbo.PurchaseDetailType READONLY,
    @AllowPriceUpdate bit = 0,
    @Curr_2ndTotal    decimal(18,2) = NULL,   -- second-currency snapshot: accepted, nothing reads it for purchases
    @Curr_2ndFactor   decimal(18,4) = NULL,
    @Curr_2ndName     nvarchar(100) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @OwnTran bit = 0;

    BEGIN TRY
        IF NOT EXISTS (SELECT 1 FROM @Details)
            THROW 50001, N'لا توجد أصناف في الفاتورة', 1;
        IF EXISTS (SELECT 1 FROM dbo.Buy WHERE BuyOrder_ID = @BuyOrder_ID)
            THROW 50002, N'رقم فاتورة المشتريات مستخدم من قبل', 1;

        SET @Buy_Date = REPLACE(ISNULL(NULLIF(@Buy_Date, N''), CONVERT(nvarchar(10), GETDATE(), 111)), N'-', N'/');
        SET @ReminderDate = REPLACE(ISNULL(NULLIF(@ReminderDate, N''), @Buy_Date), N'-', N'/');
        SET @Buy_Time = ISNULL(@Buy_Time, CONVERT(nvarchar(8), GETDATE(), 108));
        SET @Paid = ISNULL(@Paid, 0);
        SET @Due = ISNULL(@Due, 0);
        SET @TotalVAT = ISNULL(@TotalVAT, 0);
        IF @Curr_Factor IS NULL OR @Curr_Factor <= 0 SET @Curr_Factor = 1;
        IF @StoreID IS NULL OR @StoreID <= 0 SET @StoreID = 1;
        IF @StoreName IS NULL OR @StoreName = N''
            SELECT @StoreName = Store_Name FROM dbo.Stores WHERE Store_ID = @StoreID;
        IF @Sup_Name IS NULL
            SELECT @Sup_Name = Sup_Name FROM dbo.Suppliers WHERE Sup_ID = @Sup_ID;
        IF @Safe_ID IS NULL OR @Safe_ID <= 0
            SELECT TOP 1 @Safe_ID = Safe_ID FROM dbo.Users WHERE User_Named = @User_Name;
        IF @Safe_ID IS NULL OR @Safe_ID <= 0 SET @Safe_ID = 1;

        DECLARE @BillTotal decimal(18,2), @TotalDiscount decimal(18,2), @Gross decimal(18,2);
        DECLARE @PaidBase decimal(18,2) = ROUND(@Paid / @Curr_Factor, 2);
        DECLARE @DueBase decimal(18,2) = ROUND(@Due / @Curr_Factor, 2);
        SELECT @BillTotal = SUM(ISNULL(Total, 0)),
               @TotalDiscount = SUM(ISNULL(Discount, 0)),
               @Gross = SUM(Qty * ISNULL(Price, 0))
        FROM @Details;

        DECLARE @Move TABLE (Prod_ID int PRIMARY KEY, Qty decimal(18,3) NOT NULL);
        INSERT INTO @Move (Prod_ID, Qty)
        SELECT Prod_ID, SUM(dbo.fn_GetProdSmallUnitQty(Prod_ID, Unit_Name, Qty))
        FROM @Details
        GROUP BY Prod_ID;

        IF @@TRANCOUNT = 0
        BEGIN
            SET @OwnTran = 1;
            BEGIN TRANSACTION;
        END

        INSERT INTO dbo.Buy (BuyOrder_ID, Buy_Date, Sup_ID, Store_ID)
        VALUES (@BuyOrder_ID, @Buy_Date, @Sup_ID, @StoreID);

        INSERT INTO dbo.Buy_Details (BuyOrder_ID, Prod_ID, Sup_ID, Sup_Name, Unit_Name, Buy_Qty, Buy_Price, Discount,
                                     Tax_Value, Price_ByTax, Sale_PriceWithTax, Total, BillTotal, Madfo3, Baqy,
                                     Curr_ID, Curr_Factor, Buy_Date, [Time], User_Name, LineNum)
        SELECT @BuyOrder_ID, d.Prod_ID, @Sup_ID, @Sup_Name, d.Unit_Name, d.Qty, ISNULL(d.Price, 0), ISNULL(d.Discount, 0),
               ISNULL(d.Tax_Value, 0), ISNULL(d.PriceWithVat, ISNULL(d.Price, 0)), ISNULL(p.Sale_PriceByTax, 0),
               ISNULL(d.Total, 0), @BillTotal, @Paid, @Due,
               @Curr_ID, @Curr_Factor, @Buy_Date, @Buy_Time, @User_Name, d.LineNum
        FROM @Details d
        LEFT JOIN dbo.Products p ON p.Prod_ID = d.Prod_ID;

        -- stock into the store
        INSERT INTO dbo.Product_Qty (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
        SELECT m.Prod_ID, @StoreID, @StoreName, 0, p.Buy_Price, p.Sale_PriceByTax
        FROM @Move m
        JOIN dbo.Products p ON p.Prod_ID = m.Prod_ID
        WHERE NOT EXISTS (SELECT 1 FROM dbo.Product_Qty q WHERE q.Prod_ID = m.Prod_ID AND q.Store_ID = @StoreID);

        UPDATE q SET Qty = q.Qty + m.Qty
        FROM dbo.Product_Qty q
        JOIN @Move m ON m.Prod_ID = q.Prod_ID
        WHERE q.Store_ID = @StoreID;

        UPDATE p SET Prod_Qty = p.Prod_Qty + m.Qty
        FROM dbo.Products p
        JOIN @Move m ON m.Prod_ID = p.Prod_ID;

        INSERT INTO dbo.Products_Qty_History (Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty,
                                              Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Change_Date, Notes)
        SELECT m.Prod_ID, @StoreID, s.Qty - m.Qty, s.Qty, m.Qty,
               p.Prod_Qty - m.Qty, p.Prod_Qty, N'PURCHASE', @BuyOrder_ID, @User_Name, GETDATE(),
               N'فاتورة مشتريات رقم ' + CAST(@BuyOrder_ID AS nvarchar(20))
        FROM @Move m
        JOIN dbo.Products p ON p.Prod_ID = m.Prod_ID
        JOIN (SELECT Prod_ID, SUM(Qty) AS Qty FROM dbo.Product_Qty WHERE Store_ID = @StoreID GROUP BY Prod_ID) s ON s.Prod_ID = m.Prod_ID;

        -- "change prices when saving": the bought price (system currency) becomes the product's buy
        -- price, brought to the product's buy unit
        IF @AllowPriceUpdate = 1
        BEGIN
            UPDATE p
            SET Buy_Price = ROUND(d.Price / @Curr_Factor / dbo.fn_GetProdSmallUnitQty(d.Prod_ID, d.Unit_Name, 1)
                                  * dbo.fn_GetProdSmallUnitQty(d.Prod_ID, p.Buy_UnitName, 1), 2)
            FROM dbo.Products p
            JOIN @Details d ON d.Prod_ID = p.Prod_ID
            WHERE d.Price IS NOT NULL AND d.Price > 0;

            UPDATE q SET Buy_Price = p.Buy_Price
            FROM dbo.Product_Qty q
            JOIN dbo.Products p ON p.Prod_ID = q.Prod_ID
            JOIN @Move m ON m.Prod_ID = q.Prod_ID
            WHERE q.Store_ID = @StoreID;
        END

        -- money paid to the supplier
        IF @PaidBase > 0
        BEGIN
            DECLARE @MoneySafe int = @Safe_ID;
            IF @PayVisa = 1
                SELECT TOP 1 @MoneySafe = Safe_ID FROM dbo.SafeMoney WHERE AccountType = 2 ORDER BY Safe_ID;

            INSERT INTO dbo.SafeMoney_Cashout (Safe_ID, Safe_Money, Safe_Date, Cashout_Name, Safe_Type, Safe_Reason, PV_ID, Others)
            VALUES (@MoneySafe, @PaidBase, @Buy_Date, @User_Name, N'مشتريات',
                    N'قيمة مشتريات فاتورة رقم ' + CAST(@BuyOrder_ID AS nvarchar(20)), NULL, CAST(@BuyOrder_ID AS nvarchar(20)));

            IF NOT EXISTS (SELECT 1 FROM dbo.Safe_Balance WHERE Safe_ID = @MoneySafe)
                INSERT INTO dbo.Safe_Balance (Safe_ID, Safe_Money) VALUES (@MoneySafe, 0);
            UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money - @PaidBase WHERE Safe_ID = @MoneySafe;

            INSERT INTO dbo.Suppliers_Paid (Order_ID, Sup_ID, Sup_Name, Paid_Money, Paid_Date, PV_ID)
            VALUES (@BuyOrder_ID, @Sup_ID, @Sup_Name, @PaidBase, @Buy_Date, NULL);
        END

        -- credit
        IF @DueBase > 0
            INSERT INTO dbo.Suppliers_Money (BuyOrder_ID, Sup_ID, Sup_Name, Remaining_Money, OrderDate, ReminderDate)
            VALUES (@BuyOrder_ID, @Sup_ID, @Sup_Name, @DueBase, @Buy_Date, @ReminderDate);

        -- VAT
        IF @TotalVAT > 0
            INSERT INTO dbo.Taxes_Report (Bill_ID, Bill_Type, [Date], Tax_Type, Sup_Name, Cust_Name,
                                          Total_Bill, Total_Discount, Total_Tax, Total_ByTax)
            VALUES (@BuyOrder_ID, N'فاتورة مشتريات', @Buy_Date,
                    CASE WHEN @IsTaxText IS NULL OR @IsTaxText IN (N'', N'1', N'نعم') THEN N'خاضع للضريبة' ELSE @IsTaxText END,
                    @Sup_Name, NULL, @Gross, @TotalDiscount, @TotalVAT, @Gross - @TotalDiscount + @TotalVAT);

        IF @OwnTran = 1 COMMIT TRANSACTION;

        SELECT 1 AS Success, @BuyOrder_ID AS BuyOrder_ID;
    END TRY
    BEGIN CATCH
        IF @OwnTran = 1 AND @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        SELECT 0 AS Success, ERROR_MESSAGE() AS ErrorMessage;
    END CATCH
END
GO

-- ---------------------------------------------------------------------------------------------
-- Deletes a purchase invoice and undoes what sp_InsertPurchaseOrder did: stock out of the
-- store, the paid amount (stored Madfo3 in the system currency; @PaidAmount only when none is
-- stored) back into @ResponsibleSafeId, the supplier's paid/credit rows, the VAT row, the lines
-- and the header. @IsEditMode (a delete before re-saving the same number) changes nothing here.
CREATE PROCEDURE dbo.sp_DeletePurchaseOrder
    @OrderID           int,
    @PaidAmount        decimal(18,2) = 0,
    @ResponsibleSafeId int = NULL,
    @IsCredit          bit = 0,
    @IsVAT             bit = 0,
    @IsEditMode        bit = 0,
    @Result            bit = NULL OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @OwnTran bit = 0;
    SET @Result = 0;

    BEGIN TRY
        IF NOT EXISTS (SELECT 1 FROM dbo.Buy WHERE BuyOrder_ID = @OrderID)
           AND NOT EXISTS (SELECT 1 FROM dbo.Buy_Details WHERE BuyOrder_ID = @OrderID)
            THROW 50003, N'فاتورة المشتريات غير موجودة', 1;

        DECLARE @StoreID int, @Amount decimal(18,2), @LastUser nvarchar(250), @SafeID int;
        SELECT @StoreID = Store_ID FROM dbo.Buy WHERE BuyOrder_ID = @OrderID;
        IF @StoreID IS NULL OR @StoreID <= 0 SET @StoreID = 1;
        SELECT TOP 1 @Amount = ROUND(Madfo3 / CASE WHEN ISNULL(Curr_Factor, 0) > 0 THEN Curr_Factor ELSE 1 END, 2),
                     @LastUser = User_Name
        FROM dbo.Buy_Details WHERE BuyOrder_ID = @OrderID ORDER BY ID;
        IF @Amount IS NULL SET @Amount = ISNULL(@PaidAmount, 0);

        SET @SafeID = @ResponsibleSafeId;
        IF @SafeID IS NULL OR @SafeID <= 0
            SELECT TOP 1 @SafeID = Safe_ID FROM dbo.Users WHERE User_Named = @LastUser;
        IF @SafeID IS NULL OR @SafeID <= 0 SET @SafeID = 1;

        DECLARE @Move TABLE (Prod_ID int PRIMARY KEY, Qty decimal(18,3) NOT NULL);
        INSERT INTO @Move (Prod_ID, Qty)
        SELECT Prod_ID, SUM(dbo.fn_GetProdSmallUnitQty(Prod_ID, Unit_Name, Buy_Qty))
        FROM dbo.Buy_Details
        WHERE BuyOrder_ID = @OrderID
        GROUP BY Prod_ID;

        IF @@TRANCOUNT = 0
        BEGIN
            SET @OwnTran = 1;
            BEGIN TRANSACTION;
        END

        -- stock out of the store
        INSERT INTO dbo.Product_Qty (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
        SELECT m.Prod_ID, @StoreID, (SELECT Store_Name FROM dbo.Stores WHERE Store_ID = @StoreID), 0, p.Buy_Price, p.Sale_PriceByTax
        FROM @Move m
        JOIN dbo.Products p ON p.Prod_ID = m.Prod_ID
        WHERE NOT EXISTS (SELECT 1 FROM dbo.Product_Qty q WHERE q.Prod_ID = m.Prod_ID AND q.Store_ID = @StoreID);

        UPDATE q SET Qty = q.Qty - m.Qty
        FROM dbo.Product_Qty q
        JOIN @Move m ON m.Prod_ID = q.Prod_ID
        WHERE q.Store_ID = @StoreID;

        UPDATE p SET Prod_Qty = p.Prod_Qty - m.Qty
        FROM dbo.Products p
        JOIN @Move m ON m.Prod_ID = p.Prod_ID;

        INSERT INTO dbo.Products_Qty_History (Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty,
                                              Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Change_Date, Notes)
        SELECT m.Prod_ID, @StoreID, s.Qty + m.Qty, s.Qty, -m.Qty,
               p.Prod_Qty + m.Qty, p.Prod_Qty, N'DELETE_PURCHASE', @OrderID, @LastUser, GETDATE(),
               N'حذف فاتورة مشتريات رقم ' + CAST(@OrderID AS nvarchar(20))
        FROM @Move m
        JOIN dbo.Products p ON p.Prod_ID = m.Prod_ID
        JOIN (SELECT Prod_ID, SUM(Qty) AS Qty FROM dbo.Product_Qty WHERE Store_ID = @StoreID GROUP BY Prod_ID) s ON s.Prod_ID = m.Prod_ID;

        -- the paid amount comes back into the responsible safe
        IF @Amount > 0
        BEGIN
            INSERT INTO dbo.SafeMoney_Insert (Safe_ID, Safe_Money, Safe_Date, Deposit_Name, Safe_Type, Safe_Reason, RV_ID, Others)
            VALUES (@SafeID, @Amount, CONVERT(nvarchar(10), GETDATE(), 111), @LastUser, N'حذف فاتورة مشتريات',
                    N'استرداد قيمة فاتورة مشتريات محذوفة رقم ' + CAST(@OrderID AS nvarchar(20)), NULL, CAST(@OrderID AS nvarchar(20)));
            IF NOT EXISTS (SELECT 1 FROM dbo.Safe_Balance WHERE Safe_ID = @SafeID)
                INSERT INTO dbo.Safe_Balance (Safe_ID, Safe_Money) VALUES (@SafeID, 0);
            UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money + @Amount WHERE Safe_ID = @SafeID;
        END

        DELETE FROM dbo.Suppliers_Paid WHERE Order_ID = @OrderID;
        DELETE FROM dbo.Suppliers_Money WHERE BuyOrder_ID = @OrderID;
        DELETE FROM dbo.Taxes_Report WHERE Bill_ID = @OrderID AND Bill_Type = N'فاتورة مشتريات';
        DELETE FROM dbo.Buy_Details WHERE BuyOrder_ID = @OrderID;
        DELETE FROM dbo.Buy WHERE BuyOrder_ID = @OrderID;

        IF @OwnTran = 1 COMMIT TRANSACTION;
        SET @Result = 1;
        SELECT 1 AS Success;
    END TRY
    BEGIN CATCH
        IF @OwnTran = 1 AND @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        SET @Result = 0;
        SELECT 0 AS Success, ERROR_MESSAGE() AS ErrorMessage;
    END CATCH
END
GO

-- ---------------------------------------------------------------------------------------------
-- ReturnsHelper.GetNextReturnId (ExecuteScalar, or the NextId column).
CREATE PROCEDURE dbo.sp_Returns_GetNextId
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ISNULL(MAX(ID), 0) + 1 AS NextId
    FROM (SELECT MAX(RetOrder_ID) AS ID FROM dbo.[Returns]
          UNION ALL
          SELECT MAX(RetOrder_ID) FROM dbo.Returns_Details) AS ids;
END
GO

-- ---------------------------------------------------------------------------------------------
-- clsFillData.DeleteSaleReturnOrder: undoes a sale return as ReturnsHelper saved it: the
-- returned stock leaves its store again, the cash paid back (SafeMoney_Cashout rows with
-- Others = the return number, Safe_Type N'مرتجع مبيعات') returns to its safe, rows deleted.
CREATE PROCEDURE dbo.sp_DeleteSaleReturnOrder
    @RetOrderID int,
    @Result     bit = NULL OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @OwnTran bit = 0;
    SET @Result = 0;

    BEGIN TRY
        IF NOT EXISTS (SELECT 1 FROM dbo.[Returns] WHERE RetOrder_ID = @RetOrderID)
           AND NOT EXISTS (SELECT 1 FROM dbo.Returns_Details WHERE RetOrder_ID = @RetOrderID)
            THROW 50005, N'فاتورة المرتجع غير موجودة', 1;

        DECLARE @Key nvarchar(20) = CAST(@RetOrderID AS nvarchar(20));
        DECLARE @User nvarchar(250);
        SELECT TOP 1 @User = User_Name FROM dbo.Returns_Details WHERE RetOrder_ID = @RetOrderID;

        DECLARE @Move TABLE (Prod_ID int NOT NULL, Store_ID int NOT NULL, Qty decimal(18,3) NOT NULL,
                             PRIMARY KEY (Prod_ID, Store_ID));
        INSERT INTO @Move (Prod_ID, Store_ID, Qty)
        SELECT d.Prod_ID, ISNULL(d.Store_ID, ISNULL(r.Store_ID, 1)), SUM(dbo.fn_GetProdSmallUnitQty(d.Prod_ID, d.Unit_Name, d.Ret_Qty))
        FROM dbo.Returns_Details d
        LEFT JOIN dbo.[Returns] r ON r.RetOrder_ID = d.RetOrder_ID
        WHERE d.RetOrder_ID = @RetOrderID
        GROUP BY d.Prod_ID, ISNULL(d.Store_ID, ISNULL(r.Store_ID, 1));

        IF @@TRANCOUNT = 0
        BEGIN
            SET @OwnTran = 1;
            BEGIN TRANSACTION;
        END

        INSERT INTO dbo.Product_Qty (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
        SELECT m.Prod_ID, m.Store_ID, (SELECT Store_Name FROM dbo.Stores s WHERE s.Store_ID = m.Store_ID), 0, p.Buy_Price, p.Sale_PriceByTax
        FROM @Move m
        JOIN dbo.Products p ON p.Prod_ID = m.Prod_ID
        WHERE NOT EXISTS (SELECT 1 FROM dbo.Product_Qty q WHERE q.Prod_ID = m.Prod_ID AND q.Store_ID = m.Store_ID);

        UPDATE q SET Qty = q.Qty - m.Qty
        FROM dbo.Product_Qty q
        JOIN @Move m ON m.Prod_ID = q.Prod_ID AND m.Store_ID = q.Store_ID;

        UPDATE p SET Prod_Qty = p.Prod_Qty - t.Qty
        FROM dbo.Products p
        JOIN (SELECT Prod_ID, SUM(Qty) AS Qty FROM @Move GROUP BY Prod_ID) t ON t.Prod_ID = p.Prod_ID;

        INSERT INTO dbo.Products_Qty_History (Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty,
                                              Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Change_Date, Notes)
        SELECT m.Prod_ID, m.Store_ID, s.Qty + m.Qty, s.Qty, -m.Qty,
               p.Prod_Qty + m.Qty, p.Prod_Qty, N'REVERT_RETURN_SALE', @RetOrderID, @User, GETDATE(),
               N'إلغاء وحذف مرتجع مبيعات رقم ' + @Key
        FROM @Move m
        JOIN dbo.Products p ON p.Prod_ID = m.Prod_ID
        JOIN (SELECT Prod_ID, Store_ID, SUM(Qty) AS Qty FROM dbo.Product_Qty GROUP BY Prod_ID, Store_ID) s
             ON s.Prod_ID = m.Prod_ID AND s.Store_ID = m.Store_ID;

        -- the cash paid back to the customer returns to the safe it left
        UPDATE b SET Safe_Money = b.Safe_Money + c.Amount
        FROM dbo.Safe_Balance b
        JOIN (SELECT Safe_ID, SUM(Safe_Money) AS Amount FROM dbo.SafeMoney_Cashout
              WHERE Others = @Key AND Safe_Type = N'مرتجع مبيعات' GROUP BY Safe_ID) c ON c.Safe_ID = b.Safe_ID;
        DELETE FROM dbo.SafeMoney_Cashout WHERE Others = @Key AND Safe_Type = N'مرتجع مبيعات';

        DELETE FROM dbo.Returns_Details WHERE RetOrder_ID = @RetOrderID;
        DELETE FROM dbo.[Returns] WHERE RetOrder_ID = @RetOrderID;

        IF @OwnTran = 1 COMMIT TRANSACTION;
        SET @Result = 1;
    END TRY
    BEGIN CATCH
        IF @OwnTran = 1 AND @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        SET @Result = 0;
        SELECT 0 AS Success, ERROR_MESSAGE() AS ErrorMessage;
    END CATCH
END
GO

-- ---------------------------------------------------------------------------------------------
-- clsFillData.DeletePurchaseReturnOrder: undoes a purchase return: the stock sent back to the
-- supplier comes back into its store, the cash received (SafeMoney_Insert rows with Others =
-- the return number, Safe_Type N'مرتجع مشتريات') leaves its safe again, rows deleted.
CREATE PROCEDURE dbo.sp_DeletePurchaseReturnOrder
    @RetOrderID int,
    @Result     bit = NULL OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @OwnTran bit = 0;
    SET @Result = 0;

    BEGIN TRY
        IF NOT EXISTS (SELECT 1 FROM dbo.[Returns] WHERE RetOrder_ID = @RetOrderID)
           AND NOT EXISTS (SELECT 1 FROM dbo.Returns_Details WHERE RetOrder_ID = @RetOrderID)
            THROW 50005, N'فاتورة المرتجع غير موجودة', 1;

        DECLARE @Key nvarchar(20) = CAST(@RetOrderID AS nvarchar(20));
        DECLARE @User nvarchar(250);
        SELECT TOP 1 @User = User_Name FROM dbo.Returns_Details WHERE RetOrder_ID = @RetOrderID;

        DECLARE @Move TABLE (Prod_ID int NOT NULL, Store_ID int NOT NULL, Qty decimal(18,3) NOT NULL,
                             PRIMARY KEY (Prod_ID, Store_ID));
        INSERT INTO @Move (Prod_ID, Store_ID, Qty)
        SELECT d.Prod_ID, ISNULL(d.Store_ID, ISNULL(r.Store_ID, 1)), SUM(dbo.fn_GetProdSmallUnitQty(d.Prod_ID, d.Unit_Name, d.Ret_Qty))
        FROM dbo.Returns_Details d
        LEFT JOIN dbo.[Returns] r ON r.RetOrder_ID = d.RetOrder_ID
        WHERE d.RetOrder_ID = @RetOrderID
        GROUP BY d.Prod_ID, ISNULL(d.Store_ID, ISNULL(r.Store_ID, 1));

        IF @@TRANCOUNT = 0
        BEGIN
            SET @OwnTran = 1;
            BEGIN TRANSACTION;
        END

        INSERT INTO dbo.Product_Qty (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
        SELECT m.Prod_ID, m.Store_ID, (SELECT Store_Name FROM dbo.Stores s WHERE s.Store_ID = m.Store_ID), 0, p.Buy_Price, p.Sale_PriceByTax
        FROM @Move m
        JOIN dbo.Products p ON p.Prod_ID = m.Prod_ID
        WHERE NOT EXISTS (SELECT 1 FROM dbo.Product_Qty q WHERE q.Prod_ID = m.Prod_ID AND q.Store_ID = m.Store_ID);

        UPDATE q SET Qty = q.Qty + m.Qty
        FROM dbo.Product_Qty q
        JOIN @Move m ON m.Prod_ID = q.Prod_ID AND m.Store_ID = q.Store_ID;

        UPDATE p SET Prod_Qty = p.Prod_Qty + t.Qty
        FROM dbo.Products p
        JOIN (SELECT Prod_ID, SUM(Qty) AS Qty FROM @Move GROUP BY Prod_ID) t ON t.Prod_ID = p.Prod_ID;

        INSERT INTO dbo.Products_Qty_History (Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty,
                                              Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Change_Date, Notes)
        SELECT m.Prod_ID, m.Store_ID, s.Qty - m.Qty, s.Qty, m.Qty,
               p.Prod_Qty - m.Qty, p.Prod_Qty, N'REVERT_RETURN_PURCHASE', @RetOrderID, @User, GETDATE(),
               N'إلغاء وحذف مرتجع مشتريات رقم ' + @Key
        FROM @Move m
        JOIN dbo.Products p ON p.Prod_ID = m.Prod_ID
        JOIN (SELECT Prod_ID, Store_ID, SUM(Qty) AS Qty FROM dbo.Product_Qty GROUP BY Prod_ID, Store_ID) s
             ON s.Prod_ID = m.Prod_ID AND s.Store_ID = m.Store_ID;

        -- the cash the supplier paid back leaves the safe it went into
        UPDATE b SET Safe_Money = b.Safe_Money - c.Amount
        FROM dbo.Safe_Balance b
        JOIN (SELECT Safe_ID, SUM(Safe_Money) AS Amount FROM dbo.SafeMoney_Insert
              WHERE Others = @Key AND Safe_Type = N'مرتجع مشتريات' GROUP BY Safe_ID) c ON c.Safe_ID = b.Safe_ID;
        DELETE FROM dbo.SafeMoney_Insert WHERE Others = @Key AND Safe_Type = N'مرتجع مشتريات';

        DELETE FROM dbo.Returns_Details WHERE RetOrder_ID = @RetOrderID;
        DELETE FROM dbo.[Returns] WHERE RetOrder_ID = @RetOrderID;

        IF @OwnTran = 1 COMMIT TRANSACTION;
        SET @Result = 1;
    END TRY
    BEGIN CATCH
        IF @OwnTran = 1 AND @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        SET @Result = 0;
        SELECT 0 AS Success, ERROR_MESSAGE() AS ErrorMessage;
    END CATCH
END
GO

-- ---------------------------------------------------------------------------------------------
-- frmReturnSale: the lines of a sale invoice with what is still returnable
-- (Available_Qty = sold less already returned against this invoice, per product and unit).
-- Price is the average sold unit price; Cost the unit cost recorded at sale time.
CREATE PROCEDURE dbo.sp_Returns_GetSaleInvoiceForReturn
    @OrderID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT s.Prod_ID,
           ISNULL(p.Prod_Barcode, N'') AS Barcode,
           ISNULL(p.Prod_Name, N'') AS Prod_Name,
           s.Unit_Name,
           s.Sale_Qty,
           ISNULL(r.Returned_Qty, 0) AS Returned_Qty,
           s.Sale_Qty - ISNULL(r.Returned_Qty, 0) AS Available_Qty,
           s.Price,
           s.Tax_Value,
           CAST(ISNULL(c.Cost,
                ISNULL(p.Buy_Price, 0) / dbo.fn_GetProdSmallUnitQty(s.Prod_ID, p.Buy_UnitName, 1)
                * dbo.fn_GetProdSmallUnitQty(s.Prod_ID, s.Unit_Name, 1)) AS decimal(18,2)) AS Cost,
           s.Cust_Name,
           s.Curr_ID,
           s.Curr_Factor
    FROM (SELECT Prod_ID, Unit_Name,
                 MIN(LineNum) AS LineNum,
                 SUM(Sale_Qty) AS Sale_Qty,
                 CAST(SUM(Sale_Qty * ISNULL(Sale_Price, 0)) / NULLIF(SUM(Sale_Qty), 0) AS decimal(18,2)) AS Price,
                 MAX(ISNULL(Tax_Value, 0)) AS Tax_Value,
                 MAX(Cust_Name) AS Cust_Name,
                 MAX(Curr_ID) AS Curr_ID,
                 MAX(Curr_Factor) AS Curr_Factor
          FROM dbo.Sale_Details
          WHERE Order_ID = @OrderID
          GROUP BY Prod_ID, Unit_Name) s
    LEFT JOIN dbo.Products p ON p.Prod_ID = s.Prod_ID
    LEFT JOIN (SELECT d.Prod_ID, d.Unit_Name, SUM(d.Ret_Qty) AS Returned_Qty
               FROM dbo.Returns_Details d
               JOIN dbo.[Returns] rt ON rt.RetOrder_ID = d.RetOrder_ID
               WHERE d.Order_ID = @OrderID
                 AND (rt.Return_Kind = 'SALE' OR (rt.Return_Kind IS NULL AND rt.Ret_Type LIKE N'%مبيعات%'))
               GROUP BY d.Prod_ID, d.Unit_Name) r ON r.Prod_ID = s.Prod_ID AND r.Unit_Name = s.Unit_Name
    LEFT JOIN (SELECT Prod_ID, Unit_Name, SUM(Buy_Price) / NULLIF(SUM(Sale_Qty), 0) AS Cost
               FROM dbo.Sale_Profits
               WHERE Order_ID = @OrderID
               GROUP BY Prod_ID, Unit_Name) c ON c.Prod_ID = s.Prod_ID AND c.Unit_Name = s.Unit_Name
    ORDER BY s.LineNum;
END
GO

-- ---------------------------------------------------------------------------------------------
-- frmReturnPurchase: the lines of a purchase invoice with what can still be sent back.
CREATE PROCEDURE dbo.sp_Returns_GetPurchaseInvoiceForReturn
    @BuyOrderID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT b.Prod_ID,
           ISNULL(p.Prod_Barcode, N'') AS Barcode,
           ISNULL(p.Prod_Name, N'') AS Prod_Name,
           b.Unit_Name,
           b.Buy_Qty,
           ISNULL(r.Returned_Qty, 0) AS Returned_Qty,
           b.Buy_Qty - ISNULL(r.Returned_Qty, 0) AS Available_Qty,
           b.Price,
           b.Tax_Value,
           b.Price AS Cost,
           b.Sup_ID,
           b.Sup_Name,
           b.Curr_ID,
           b.Curr_Factor
    FROM (SELECT Prod_ID, Unit_Name,
                 MIN(LineNum) AS LineNum,
                 SUM(Buy_Qty) AS Buy_Qty,
                 CAST(SUM(Buy_Qty * ISNULL(Buy_Price, 0)) / NULLIF(SUM(Buy_Qty), 0) AS decimal(18,2)) AS Price,
                 MAX(ISNULL(Tax_Value, 0)) AS Tax_Value,
                 MAX(Sup_ID) AS Sup_ID,
                 MAX(Sup_Name) AS Sup_Name,
                 MAX(Curr_ID) AS Curr_ID,
                 MAX(Curr_Factor) AS Curr_Factor
          FROM dbo.Buy_Details
          WHERE BuyOrder_ID = @BuyOrderID
          GROUP BY Prod_ID, Unit_Name) b
    LEFT JOIN dbo.Products p ON p.Prod_ID = b.Prod_ID
    LEFT JOIN (SELECT d.Prod_ID, d.Unit_Name, SUM(d.Ret_Qty) AS Returned_Qty
               FROM dbo.Returns_Details d
               JOIN dbo.[Returns] rt ON rt.RetOrder_ID = d.RetOrder_ID
               WHERE d.Order_ID = @BuyOrderID
                 AND (rt.Return_Kind = 'PURCHASE' OR (rt.Return_Kind IS NULL AND rt.Ret_Type LIKE N'%مشتريات%'))
               GROUP BY d.Prod_ID, d.Unit_Name) r ON r.Prod_ID = b.Prod_ID AND r.Unit_Name = b.Unit_Name
    ORDER BY b.LineNum;
END
GO

-- ---------------------------------------------------------------------------------------------
-- frmReturnSale / frmReturnPurchase (edit) and the management screen: the lines of one return,
-- with its header fields and the party's id.
CREATE PROCEDURE dbo.sp_Returns_GetDetailsByOrderId
    @RetOrderID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT d.RetOrder_ID, d.Order_ID, d.Prod_ID, d.Prod_Name,
           ISNULL(p.Prod_Barcode, N'') AS Prod_Barcode,
           ISNULL(p.Prod_Barcode, N'') AS Barcode,
           d.Unit_Name, d.Ret_Qty, d.Ret_Qty AS Qty, d.Ret_Price, d.Ret_Price AS Price, d.Ret_Cost,
           d.Tax_Value, d.Price_Tax, d.Discount, d.Total, d.BillTotal, d.Madfo3, d.Baqy,
           ISNULL(d.Ret_Date, r.Ret_Date) AS Ret_Date, d.[Time],
           d.Cust_Name, c.Cust_ID, d.Sup_Name, s.Sup_ID, d.User_Name,
           d.Curr_ID, d.Curr_Factor, ISNULL(d.LineNum, 0) AS LineNum,
           d.Curr_2ndTotal, d.Curr_2ndFactor, d.Curr_2ndName,
           ISNULL(d.Store_ID, ISNULL(r.Store_ID, 1)) AS Store_ID,
           ISNULL(d.Store_Name, r.Store_Name) AS Store_Name,
           r.Ret_Type, r.Return_Kind, r.Safe_ID
    FROM dbo.Returns_Details d
    LEFT JOIN dbo.[Returns] r ON r.RetOrder_ID = d.RetOrder_ID
    LEFT JOIN dbo.Products p ON p.Prod_ID = d.Prod_ID
    OUTER APPLY (SELECT TOP 1 Cust_ID FROM dbo.Customers WHERE Cust_Name = d.Cust_Name ORDER BY Cust_ID) c
    OUTER APPLY (SELECT TOP 1 Sup_ID FROM dbo.Suppliers WHERE Sup_Name = d.Sup_Name ORDER BY Sup_ID) s
    WHERE d.RetOrder_ID = @RetOrderID
    ORDER BY d.LineNum, d.ID;
END
GO

-- ---------------------------------------------------------------------------------------------
-- frmReturnManagments: three result sets - [0] totals per kind, [1] one row per return,
-- [2] the lines of those returns. Filters left NULL (or @ProdID 0) are not applied; dates are
-- 'yyyy/MM/dd' text; @SearchText matches the number, party (name or phone), type, product.
CREATE PROCEDURE dbo.sp_Returns_GetManagementList
    @dtFrom     nvarchar(50) = NULL,
    @dtTo       nvarchar(50) = NULL,
    @RetType    nvarchar(100) = NULL,
    @PartyName  nvarchar(250) = NULL,
    @ProdID     int = 0,
    @SearchText nvarchar(250) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @From date = TRY_CONVERT(date, REPLACE(@dtFrom, N'-', N'/'), 111);
    DECLARE @To date = TRY_CONVERT(date, REPLACE(@dtTo, N'-', N'/'), 111);

    DECLARE @List TABLE (
        RetOrder_ID int PRIMARY KEY, Ret_Date datetime NULL, [Time] nvarchar(50) NULL,
        Ret_Type nvarchar(100) NULL, Return_Kind nvarchar(20) NULL, Order_ID int NULL,
        Party_Name nvarchar(250) NULL, Store_ID int NULL, Store_Name nvarchar(250) NULL, Safe_ID int NULL,
        Items_Count int NULL, Total_Qty decimal(18,3) NULL, BillTotal decimal(18,2) NULL,
        TotalAmountBase decimal(18,2) NULL, Madfo3 decimal(18,2) NULL, Baqy decimal(18,2) NULL,
        Curr_ID int NULL, Curr_Name nvarchar(100) NULL, Curr_Factor decimal(18,4) NULL,
        Curr_2ndTotal decimal(18,2) NULL, Curr_2ndFactor decimal(18,4) NULL, Curr_2ndName nvarchar(100) NULL,
        User_Name nvarchar(250) NULL);

    INSERT INTO @List
    SELECT r.RetOrder_ID, r.Ret_Date, f.[Time], r.Ret_Type,
           ISNULL(r.Return_Kind, CASE WHEN r.Ret_Type LIKE N'%مشتريات%' THEN 'PURCHASE' ELSE 'SALE' END),
           f.Order_ID,
           ISNULL(f.Cust_Name, f.Sup_Name),
           r.Store_ID, ISNULL(r.Store_Name, st.Store_Name), r.Safe_ID,
           t.Items_Count, t.Total_Qty, t.BillTotal,
           CAST(t.BillTotal / CASE WHEN ISNULL(f.Curr_Factor, 0) > 0 THEN f.Curr_Factor ELSE 1 END AS decimal(18,2)),
           f.Madfo3, f.Baqy,
           f.Curr_ID, cu.Curr_Name, f.Curr_Factor,
           r.Curr_2ndTotal, r.Curr_2ndFactor, r.Curr_2ndName,
           f.User_Name
    FROM dbo.[Returns] r
    OUTER APPLY (SELECT TOP 1 d.[Time], d.Order_ID, d.Cust_Name, d.Sup_Name, d.Curr_ID, d.Curr_Factor,
                        d.Madfo3, d.Baqy, d.User_Name
                 FROM dbo.Returns_Details d WHERE d.RetOrder_ID = r.RetOrder_ID ORDER BY d.LineNum, d.ID) f
    OUTER APPLY (SELECT COUNT(*) AS Items_Count, SUM(d.Ret_Qty) AS Total_Qty, SUM(ISNULL(d.Total, 0)) AS BillTotal
                 FROM dbo.Returns_Details d WHERE d.RetOrder_ID = r.RetOrder_ID) t
    LEFT JOIN dbo.Stores st ON st.Store_ID = r.Store_ID
    LEFT JOIN dbo.Currency cu ON cu.Curr_ID = f.Curr_ID
    WHERE (@From IS NULL OR CAST(r.Ret_Date AS date) >= @From)
      AND (@To IS NULL OR CAST(r.Ret_Date AS date) <= @To)
      AND (@RetType IS NULL
           OR ISNULL(r.Return_Kind, CASE WHEN r.Ret_Type LIKE N'%مشتريات%' THEN 'PURCHASE' ELSE 'SALE' END) = @RetType
           OR r.Ret_Type LIKE N'%' + @RetType + N'%')
      AND (@PartyName IS NULL OR ISNULL(f.Cust_Name, f.Sup_Name) LIKE N'%' + @PartyName + N'%')
      AND (ISNULL(@ProdID, 0) = 0
           OR EXISTS (SELECT 1 FROM dbo.Returns_Details d WHERE d.RetOrder_ID = r.RetOrder_ID AND d.Prod_ID = @ProdID))
      AND (@SearchText IS NULL OR @SearchText = N''
           OR CAST(r.RetOrder_ID AS nvarchar(20)) = @SearchText
           OR r.Ret_Type LIKE N'%' + @SearchText + N'%'
           OR ISNULL(f.Cust_Name, f.Sup_Name) LIKE N'%' + @SearchText + N'%'
           OR EXISTS (SELECT 1 FROM dbo.Customers c WHERE c.Cust_Name = f.Cust_Name AND c.Cust_Phone LIKE N'%' + @SearchText + N'%')
           OR EXISTS (SELECT 1 FROM dbo.Suppliers s WHERE s.Sup_Name = f.Sup_Name AND s.Sup_Phone LIKE N'%' + @SearchText + N'%')
           OR EXISTS (SELECT 1 FROM dbo.Returns_Details d LEFT JOIN dbo.Products p ON p.Prod_ID = d.Prod_ID
                      WHERE d.RetOrder_ID = r.RetOrder_ID
                        AND (d.Prod_Name LIKE N'%' + @SearchText + N'%' OR p.Prod_Barcode = @SearchText)));

    SELECT Return_Kind, COUNT(*) AS Returns_Count, SUM(Total_Qty) AS Total_Qty,
           SUM(BillTotal) AS BillTotal, SUM(TotalAmountBase) AS TotalAmountBase
    FROM @List
    GROUP BY Return_Kind;

    SELECT * FROM @List ORDER BY Ret_Date DESC, RetOrder_ID DESC;

    SELECT d.RetOrder_ID, ISNULL(d.LineNum, 0) AS LineNum, d.Prod_ID,
           ISNULL(p.Prod_Barcode, N'') AS Prod_Barcode, d.Prod_Name, d.Unit_Name,
           d.Ret_Qty, d.Ret_Price, d.Ret_Cost, d.Discount, d.Total, d.User_Name, d.[Time],
           ISNULL(d.Store_ID, ISNULL(l.Store_ID, 1)) AS Store_ID, d.Order_ID
    FROM dbo.Returns_Details d
    JOIN @List l ON l.RetOrder_ID = d.RetOrder_ID
    LEFT JOIN dbo.Products p ON p.Prod_ID = d.Prod_ID
    ORDER BY d.RetOrder_ID DESC, d.LineNum;
END
GO

-- ---------------------------------------------------------------------------------------------
-- Invoices/frmPos: parks the cart. @ItemsXml is <Items><Item LineNumber=".." ProductId=".." .../></Items>.
CREATE PROCEDURE dbo.sp_POS_HoldOrder_Save
    @HoldNumber     nvarchar(50) = NULL,
    @HoldNote       nvarchar(max) = NULL,
    @CustomerId     int = NULL,
    @CustomerName   nvarchar(250) = NULL,
    @StoreId        int = NULL,
    @CurrencyId     int = NULL,
    @CurrencyFactor decimal(18,4) = 1,
    @SaleTypeId     int = 1,
    @SubTotal       decimal(18,2) = 0,
    @VatPercent     decimal(18,2) = 0,
    @VatValue       decimal(18,2) = 0,
    @DiscountValue  decimal(18,2) = 0,
    @GrandTotal     decimal(18,2) = 0,
    @CashierUser    nvarchar(250) = NULL,
    @ItemsXml       nvarchar(max) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    DECLARE @Items xml = CAST(@ItemsXml AS xml);
    DECLARE @HoldId int;

    BEGIN TRANSACTION;

    INSERT INTO dbo.Pos_HoldOrders (HoldNumber, HoldDate, CashierUser, CustomerId, CustomerName, SaleTypeId, StoreId,
                                    CurrencyId, CurrencyFactor, SubTotal, DiscountValue, VatPercent, VatValue,
                                    GrandTotal, HoldNote)
    VALUES (@HoldNumber, GETDATE(), @CashierUser, @CustomerId, @CustomerName, @SaleTypeId, @StoreId,
            @CurrencyId, @CurrencyFactor, @SubTotal, @DiscountValue, @VatPercent, @VatValue,
            @GrandTotal, @HoldNote);
    SET @HoldId = SCOPE_IDENTITY();

    INSERT INTO dbo.Pos_HoldOrderItems (HoldId, LineNumber, ProductId, ProductName, Barcode, UnitName, Quantity,
                                        UnitPrice, Discount, TaxPercent, TaxValue, LineTotal)
    SELECT @HoldId,
           i.value('@LineNumber', 'int'),
           i.value('@ProductId', 'int'),
           i.value('@ProductName', 'nvarchar(250)'),
           i.value('@Barcode', 'nvarchar(100)'),
           i.value('@UnitName', 'nvarchar(250)'),
           i.value('@Quantity', 'decimal(18,3)'),
           i.value('@UnitPrice', 'decimal(18,2)'),
           i.value('@Discount', 'decimal(18,2)'),
           i.value('@TaxPercent', 'decimal(18,2)'),
           i.value('@TaxValue', 'decimal(18,2)'),
           i.value('@LineTotal', 'decimal(18,2)')
    FROM @Items.nodes('/Items/Item') AS x(i);

    COMMIT TRANSACTION;

    SELECT @HoldId AS HoldId, @HoldNumber AS HoldNumber;
END
GO

-- ---------------------------------------------------------------------------------------------
-- Invoices/frmPos (badge count) and frmPosHoldOrders (grid): the cashier's parked carts.
CREATE PROCEDURE dbo.sp_POS_HoldOrder_GetList
    @CashierUser nvarchar(250) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.HoldId, h.HoldNumber, h.HoldDate, h.CashierUser, h.CustomerId, h.CustomerName,
           h.StoreId, h.CurrencyId, ISNULL(c.Curr_Name, N'') AS CurrencyName, h.CurrencyFactor,
           h.SaleTypeId, h.SubTotal, h.DiscountValue, h.VatPercent, h.VatValue, h.GrandTotal,
           (SELECT COUNT(*) FROM dbo.Pos_HoldOrderItems i WHERE i.HoldId = h.HoldId) AS ItemsCount,
           h.HoldNote
    FROM dbo.Pos_HoldOrders h
    LEFT JOIN dbo.Currency c ON c.Curr_ID = h.CurrencyId
    WHERE @CashierUser IS NULL OR h.CashierUser = @CashierUser
    ORDER BY h.HoldDate DESC, h.HoldId DESC;
END
GO

-- ---------------------------------------------------------------------------------------------
-- frmPosHoldOrders: removes a parked cart (after recall, or on delete).
CREATE PROCEDURE dbo.sp_POS_HoldOrder_Delete
    @HoldId int
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM dbo.Pos_HoldOrderItems WHERE HoldId = @HoldId;
    DELETE FROM dbo.Pos_HoldOrders WHERE HoldId = @HoldId;
END
GO

-- ---------------------------------------------------------------------------------------------
-- frmSupplierOrdersManagement: supplier orders between two dates (whole days), for a supplier
-- and a status ('All' = any); same columns as the screen's own fallback query.
CREATE PROCEDURE dbo.sp_SupplierOrders_GetAll
    @FromDate   datetime = NULL,
    @ToDate     datetime = NULL,
    @SupplierId int = NULL,
    @Status     nvarchar(50) = 'All'
AS
BEGIN
    SET NOCOUNT ON;
    SELECT O.OrderId,
           ISNULL(O.OrderCode, N'PO-' + RIGHT('000000' + CAST(O.OrderId AS nvarchar(10)), 6)) AS OrderCode,
           O.OrderDate,
           O.OrderTime,
           O.DeliveryDate,
           O.SupplierId,
           O.SupplierName,
           O.UserName,
           O.StoreId,
           ISNULL(S.Store_Name, N'المستودع الرئيسي') AS StoreName,
           O.CurrencyId,
           ISNULL(C.Curr_Name, N'') AS CurrencyName,
           O.CurrencyFactor,
           O.SubTotal,
           O.DiscountAmount,
           O.TaxAmount,
           O.TotalAmount,
           O.Status,
           CASE O.Status
               WHEN 'Draft' THEN N'مسودة'
               WHEN 'Pending' THEN N'قيد الانتظار'
               WHEN 'Approved' THEN N'معتمد'
               WHEN 'Converted' THEN N'محول إلى فاتورة'
               WHEN 'Cancelled' THEN N'ملغي'
               ELSE O.Status
           END AS StatusDisplay,
           O.Notes,
           O.ConvertedPurchaseInvoiceId,
           O.ConvertedDate
    FROM dbo.SupplierOrders O
    LEFT JOIN dbo.Stores S ON O.StoreId = S.Store_ID
    LEFT JOIN dbo.Currency C ON O.CurrencyId = C.Curr_ID
    WHERE (@FromDate IS NULL OR O.OrderDate >= CAST(@FromDate AS date))
      AND (@ToDate IS NULL OR O.OrderDate < DATEADD(DAY, 1, CAST(@ToDate AS date)))
      AND (@SupplierId IS NULL OR O.SupplierId = @SupplierId)
      AND (@Status IS NULL OR @Status = 'All' OR O.Status = @Status)
    ORDER BY O.OrderId DESC;
END
GO

-- ---------------------------------------------------------------------------------------------
-- RPT_SupplierOrder: one row per order line with the order's header and totals repeated.
CREATE PROCEDURE dbo.sp_SupplierOrder_GetForPrint
    @OrderId int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT O.OrderId AS Order_ID,
           ISNULL(O.OrderCode, N'PO-' + RIGHT('000000' + CAST(O.OrderId AS nvarchar(10)), 6)) AS OrderCode,
           CONVERT(varchar(10), O.OrderDate, 111) AS Order_Date,
           ISNULL(O.OrderTime, CONVERT(varchar(8), O.CreatedAt, 108)) AS Order_Time,
           CONVERT(varchar(10), O.DeliveryDate, 111) AS Delivery_Date,
           O.SupplierId AS Sup_ID,
           O.SupplierName AS Sup_Name,
           ISNULL(Sup.Sup_Phone, N'') AS Sup_Phone,
           ISNULL(Sup.Sup_Address, N'') AS Sup_Address,
           O.UserName AS User_Name,
           ISNULL(S.Store_Name, N'المستودع الرئيسي') AS Store_Name,
           ISNULL(C.Curr_Name, N'') AS Curr_Name,
           O.CurrencyFactor AS Curr_Factor,
           O.SubTotal AS OrderSubTotal,
           O.DiscountAmount AS OrderDiscount,
           O.TaxAmount AS OrderTax,
           O.TotalAmount AS OrderTotal,
           O.Status AS OrderStatus,
           O.Notes AS OrderNotes,
           D.DetailId,
           D.LineNumber AS Line_Num,
           D.ProductId AS Prod_ID,
           D.ProductBarcode AS Barcode,
           D.ProductName AS Prod_Name,
           D.UnitName AS Unit_Name,
           D.Quantity AS Qty,
           D.UnitPrice AS Price,
           D.DiscountAmount AS Discount,
           D.TaxPercent AS Tax_Perc,
           D.TaxAmount AS Tax_Value,
           D.UnitPriceWithTax AS PriceWithTax,
           D.LineTotal AS Line_Total,
           D.Notes AS LineNotes
    FROM dbo.SupplierOrders O
    INNER JOIN dbo.SupplierOrderDetails D ON O.OrderId = D.OrderId
    LEFT JOIN dbo.Suppliers Sup ON O.SupplierId = Sup.Sup_ID
    LEFT JOIN dbo.Stores S ON O.StoreId = S.Store_ID
    LEFT JOIN dbo.Currency C ON O.CurrencyId = C.Curr_ID
    WHERE O.OrderId = @OrderId
    ORDER BY D.LineNumber;
END
GO

-- ---------------------------------------------------------------------------------------------
-- frmSaleReports. @Mode 1: one row per invoice between @DateFrom and @DateTo ('yyyy/MM/dd'),
-- optionally of one user (@UserName) or containing one product (@ProdID); columns of
-- CLS_SLINVREP. @Mode 2: the lines of invoice @OrderID; columns of CLS_SLINVDREP.
CREATE PROCEDURE dbo.sp_GetSalesReport
    @DateFrom nvarchar(50) = NULL,
    @DateTo   nvarchar(50) = NULL,
    @Mode     int = 1,
    @UserName nvarchar(250) = NULL,
    @ProdID   int = NULL,
    @OrderID  int = NULL
AS
BEGIN
    SET NOCOUNT ON;

    IF @Mode = 2
    BEGIN
        SELECT d.Order_ID AS OID,
               ISNULL(d.LineNum, 0) AS LineNum,
               d.Prod_ID AS ProdID,
               ISNULL(p.Prod_Barcode, N'') AS Barcode,
               ISNULL(p.Prod_Name, N'') AS ProdName,
               ISNULL(d.Unit_Name, N'') AS ProdUnit,
               CAST(d.Sale_Qty AS decimal(18,3)) AS Qty,
               CAST(ISNULL(d.Sale_Price, 0) AS decimal(18,2)) AS Price,
               CAST(ISNULL(d.Discount, 0) AS decimal(18,2)) AS Discount,
               CAST(ISNULL(d.Total, 0) AS decimal(18,2)) AS Total,
               ISNULL(d.[Time], N'') AS OTIME,
               ISNULL(d.User_Name, N'') AS USR
        FROM dbo.Sale_Details d
        LEFT JOIN dbo.Products p ON p.Prod_ID = d.Prod_ID
        WHERE d.Order_ID = @OrderID
        ORDER BY d.LineNum, d.ID;
        RETURN;
    END

    DECLARE @From date = TRY_CONVERT(date, REPLACE(NULLIF(@DateFrom, N''), N'-', N'/'), 111);
    DECLARE @To date = TRY_CONVERT(date, REPLACE(NULLIF(@DateTo, N''), N'-', N'/'), 111);
    IF @ProdID = 0 SET @ProdID = NULL;

    SELECT s.SaleOrder_ID AS OID,
           ISNULL(s.Sale_Date, N'') AS ODATE,
           ISNULL(f.[Time], N'') AS OTIME,
           ISNULL(s.Cust_Name, N'') AS CUS,
           CASE s.SaleTypeID WHEN 1 THEN N'مبيعات' WHEN 2 THEN N'جملة' WHEN 3 THEN N'بدون ربح'
                             WHEN 4 THEN N'اونلاين' ELSE CAST(s.SaleTypeID AS nvarchar(10)) END AS STYPE,
           CAST(ISNULL(f.BillTotal, 0) AS decimal(18,2)) AS BILLTOTAL,
           CAST(ISNULL(t.Discount, 0) AS decimal(18,2)) AS DISCOUNT,
           CAST(ISNULL(f.Madfo3, 0) AS decimal(18,2)) AS MADFO3,
           CAST(ISNULL(f.Baqy, 0) AS decimal(18,2)) AS BAQY,
           ISNULL(c.Curr_Name, N'') AS CURRENCY
    FROM dbo.Sale s
    OUTER APPLY (SELECT TOP 1 d.[Time], d.BillTotal, d.Madfo3, d.Baqy, d.Curr_ID, d.User_Name
                 FROM dbo.Sale_Details d WHERE d.Order_ID = s.SaleOrder_ID ORDER BY d.LineNum, d.ID) f
    OUTER APPLY (SELECT SUM(ISNULL(d.Discount, 0)) AS Discount
                 FROM dbo.Sale_Details d WHERE d.Order_ID = s.SaleOrder_ID) t
    LEFT JOIN dbo.Currency c ON c.Curr_ID = f.Curr_ID
    WHERE (@From IS NULL OR TRY_CONVERT(date, REPLACE(s.Sale_Date, N'-', N'/'), 111) >= @From)
      AND (@To IS NULL OR TRY_CONVERT(date, REPLACE(s.Sale_Date, N'-', N'/'), 111) <= @To)
      AND (@UserName IS NULL OR @UserName = N'' OR f.User_Name = @UserName)
      AND (@ProdID IS NULL OR EXISTS (SELECT 1 FROM dbo.Sale_Details d WHERE d.Order_ID = s.SaleOrder_ID AND d.Prod_ID = @ProdID))
    ORDER BY s.SaleOrder_ID DESC;
END
GO

-- ---------------------------------------------------------------------------------------------
-- frmProfitsReport: one row per sale invoice and per sale return between @DateFrom and @DateTo,
-- optionally of one user. Amounts in the system currency: OrderTotal before line discounts,
-- TotalDiscounted after them (both without VAT), TotalCost the cost recorded at sale time (returns: Ret_Cost).
-- OrderType of a return contains N'مرتجع' (the screen tells them apart by that word); its Profit is 0
-- as in CLS_ProfitsReport.
CREATE PROCEDURE dbo.sp_GetProfitsReport
    @DateFrom datetime = NULL,
    @DateTo   datetime = NULL,
    @UserName nvarchar(250) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT x.OrderID, x.OrderType, x.OrderDate, x.OrderTotal, x.TotalDiscounted, x.TotalCost,
           CASE WHEN x.OrderType LIKE N'%مرتجع%' THEN 0 ELSE x.TotalDiscounted - x.TotalCost END AS Profit,
           x.Madfo3, x.Baqy, x.UserName
    FROM (
        SELECT s.SaleOrder_ID AS OrderID,
               N'فاتورة مبيعات' AS OrderType,
               TRY_CONVERT(datetime, REPLACE(s.Sale_Date, N'-', N'/'), 111) AS OrderDate,
               CAST(t.Gross / f.Factor AS decimal(18,2)) AS OrderTotal,
               CAST(t.Net / f.Factor AS decimal(18,2)) AS TotalDiscounted,
               CAST(ISNULL(c.Cost, 0) AS decimal(18,2)) AS TotalCost,
               CAST(ISNULL(f.Madfo3, 0) AS decimal(18,2)) AS Madfo3,
               CAST(ISNULL(f.Baqy, 0) AS decimal(18,2)) AS Baqy,
               f.User_Name AS UserName
        FROM dbo.Sale s
        OUTER APPLY (SELECT TOP 1 d.Madfo3, d.Baqy, d.User_Name,
                            CASE WHEN ISNULL(d.Curr_Factor, 0) > 0 THEN d.Curr_Factor ELSE 1 END AS Factor
                     FROM dbo.Sale_Details d WHERE d.Order_ID = s.SaleOrder_ID ORDER BY d.LineNum, d.ID) f
        OUTER APPLY (SELECT SUM(d.Sale_Qty * ISNULL(d.Sale_Price, 0)) AS Gross,
                            SUM(d.Sale_Qty * ISNULL(d.Sale_Price, 0) - ISNULL(d.Discount, 0)) AS Net
                     FROM dbo.Sale_Details d WHERE d.Order_ID = s.SaleOrder_ID) t
        OUTER APPLY (SELECT SUM(ISNULL(sp.Buy_Price, 0)) AS Cost
                     FROM dbo.Sale_Profits sp WHERE sp.Order_ID = s.SaleOrder_ID) c
        WHERE f.Factor IS NOT NULL

        UNION ALL

        SELECT r.RetOrder_ID,
               N'مرتجع مبيعات',
               r.Ret_Date,
               CAST(t.Gross / f.Factor AS decimal(18,2)),
               CAST(t.Net / f.Factor AS decimal(18,2)),
               CAST(ISNULL(t.Cost, 0) AS decimal(18,2)),
               CAST(ISNULL(f.Madfo3, 0) / f.Factor AS decimal(18,2)),
               CAST(ISNULL(f.Baqy, 0) / f.Factor AS decimal(18,2)),
               f.User_Name
        FROM dbo.[Returns] r
        OUTER APPLY (SELECT TOP 1 d.Madfo3, d.Baqy, d.User_Name,
                            CASE WHEN ISNULL(d.Curr_Factor, 0) > 0 THEN d.Curr_Factor ELSE 1 END AS Factor
                     FROM dbo.Returns_Details d WHERE d.RetOrder_ID = r.RetOrder_ID ORDER BY d.LineNum, d.ID) f
        OUTER APPLY (SELECT SUM(d.Ret_Qty * ISNULL(d.Ret_Price, 0)) AS Gross,
                            SUM(d.Ret_Qty * ISNULL(d.Ret_Price, 0) - ISNULL(d.Discount, 0)) AS Net,
                            SUM(d.Ret_Qty * ISNULL(d.Ret_Cost, 0)) AS Cost
                     FROM dbo.Returns_Details d WHERE d.RetOrder_ID = r.RetOrder_ID) t
        WHERE f.Factor IS NOT NULL
          AND (r.Return_Kind = 'SALE' OR (r.Return_Kind IS NULL AND r.Ret_Type LIKE N'%مبيعات%'))
    ) x
    WHERE (@DateFrom IS NULL OR x.OrderDate >= @DateFrom)
      AND (@DateTo IS NULL OR x.OrderDate <= @DateTo)
      AND (@UserName IS NULL OR @UserName = N'' OR x.UserName = @UserName)
    ORDER BY x.OrderDate, x.OrderID;
END
GO
