-- DrataLio schema: procedures for products, units, groups, stock, opening balance, stocktake,
-- bulk prices and duplicate products (each written from its callers in 001_DrataLio/src).
-- Stock: Product_Qty holds each store's quantity and Products.Prod_Qty the total, both in the
-- product's smallest unit (dbo.fn_GetProdSmallUnitQty); every change is written to
-- Products_Qty_History with a Doc_Type that frmProductQtyHistory knows.

-- ============================================================================================
-- Stock
-- ============================================================================================

-- Adds (@Operation 'ADD') or removes ('SUBTRACT') @Qty of @Unit_Name in one store, keeps
-- Products.Prod_Qty in step and records the change. Runs inside the caller's transaction
-- (returns, opening balance, stocktake, merge). A store without a Product_Qty row gets one.
CREATE PROCEDURE dbo.sp_AdjustProductStock
    @Prod_ID   int,
    @Store_ID  int,
    @Unit_Name nvarchar(250) = NULL,
    @Qty       decimal(18,3),
    @Operation nvarchar(20) = N'ADD',
    @Doc_Type  nvarchar(50) = NULL,
    @Doc_ID    int = NULL,
    @User_Name nvarchar(250) = NULL,
    @Notes     nvarchar(max) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    IF NOT EXISTS (SELECT 1 FROM dbo.Products WHERE Prod_ID = @Prod_ID)
    BEGIN
        RAISERROR(N'الصنف رقم %d غير موجود.', 16, 1, @Prod_ID);
        RETURN;
    END
    IF @Operation NOT IN (N'ADD', N'SUBTRACT')
    BEGIN
        RAISERROR(N'نوع العملية غير معروف: %s', 16, 1, @Operation);
        RETURN;
    END

    DECLARE @BaseQty decimal(18,3) = dbo.fn_GetProdSmallUnitQty(@Prod_ID, @Unit_Name, ISNULL(@Qty, 0));
    IF @Operation = N'SUBTRACT'
        SET @BaseQty = -@BaseQty;

    DECLARE @OldStoreQty decimal(18,3), @OldMasterQty decimal(18,3);
    SELECT @OldMasterQty = Prod_Qty FROM dbo.Products WHERE Prod_ID = @Prod_ID;
    SELECT @OldStoreQty = SUM(Qty) FROM dbo.Product_Qty WHERE Prod_ID = @Prod_ID AND Store_ID = @Store_ID;

    IF @OldStoreQty IS NULL
    BEGIN
        SET @OldStoreQty = 0;
        INSERT INTO dbo.Product_Qty (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
        SELECT p.Prod_ID, @Store_ID, (SELECT Store_Name FROM dbo.Stores WHERE Store_ID = @Store_ID),
               @BaseQty, p.Buy_Price, p.Sale_PriceByTax
        FROM dbo.Products p
        WHERE p.Prod_ID = @Prod_ID;
    END
    ELSE
    BEGIN
        -- one row per product and store; should a store hold two, only the first takes the change
        UPDATE dbo.Product_Qty
        SET Qty = Qty + @BaseQty
        WHERE ID = (SELECT MIN(ID) FROM dbo.Product_Qty WHERE Prod_ID = @Prod_ID AND Store_ID = @Store_ID);
    END

    UPDATE dbo.Products SET Prod_Qty = Prod_Qty + @BaseQty WHERE Prod_ID = @Prod_ID;

    INSERT INTO dbo.Products_Qty_History
        (Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty, Old_Master_Qty, New_Master_Qty,
         Doc_Type, Doc_ID, User_Name, Change_Date, Notes)
    VALUES
        (@Prod_ID, @Store_ID, @OldStoreQty, @OldStoreQty + @BaseQty, @BaseQty, @OldMasterQty, @OldMasterQty + @BaseQty,
         @Doc_Type, @Doc_ID, @User_Name, GETDATE(), @Notes);
END
GO

-- ============================================================================================
-- Product card (frmProducts, frmProductsModern)
-- ============================================================================================

-- The card passes the new id (MAX + 1) it reserved; one row comes back with Success (1/0),
-- ErrorMessage and the Prod_ID used. The main unit becomes the product's first Product_Unit row
-- (QtyInMain 1) and the chosen store gets its Product_Qty row.
CREATE PROCEDURE dbo.sp_AddProduct
    @ProdID         int,
    @ProdName       nvarchar(250),
    @Barcode        nvarchar(100) = NULL,
    @Qty            decimal(18,3) = 0,
    @BuyPrice       decimal(18,2) = 0,
    @GomlaPrice     decimal(18,2) = 0,
    @SalePrice      decimal(18,2) = 0,
    @TaxType        nvarchar(50) = NULL,
    @TaxPercent     decimal(18,2) = 0,
    @SalePriceByTax decimal(18,2) = 0,
    @MiniQty        decimal(18,3) = 0,
    @MaxDiscount    decimal(18,2) = 0,
    @MainGroupID    int = NULL,
    @SubGroupID     int = NULL,
    @MainUnitID     int = NULL,
    @MainUnitName   nvarchar(250) = NULL,
    @BuyUnitID      int = NULL,
    @BuyUnitName    nvarchar(250) = NULL,
    @SaleUnitID     int = NULL,
    @SaleUnitName   nvarchar(250) = NULL,
    @ProdRef        nvarchar(250) = NULL,
    @ProdImg        varbinary(max) = NULL,
    @StoreID        int = NULL,
    @StoreName      nvarchar(250) = NULL,
    @ProdImgPath    nvarchar(1000) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    SET @ProdName = LTRIM(RTRIM(@ProdName));
    SET @Barcode = NULLIF(LTRIM(RTRIM(@Barcode)), N'');
    SET @MainUnitName = NULLIF(LTRIM(RTRIM(@MainUnitName)), N'');

    IF ISNULL(@ProdName, N'') = N''
    BEGIN
        SELECT 0 AS Success, N'اسم الصنف مطلوب.' AS ErrorMessage, @ProdID AS Prod_ID;
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM dbo.Products WHERE Prod_Name = @ProdName)
    BEGIN
        SELECT 0 AS Success, N'اسم الصنف موجود مسبقاً.' AS ErrorMessage, @ProdID AS Prod_ID;
        RETURN;
    END
    IF @Barcode IS NOT NULL AND EXISTS (SELECT 1 FROM dbo.Products WHERE Prod_Barcode = @Barcode)
    BEGIN
        SELECT 0 AS Success, N'الباركود مستخدم لصنف آخر.' AS ErrorMessage, @ProdID AS Prod_ID;
        RETURN;
    END

    IF @MainUnitID IS NULL AND @MainUnitName IS NOT NULL
        SELECT @MainUnitID = MIN(Unit_ID) FROM dbo.Units_Type WHERE Unit_Name = @MainUnitName;
    IF @MainUnitName IS NULL AND @MainUnitID IS NOT NULL
        SELECT @MainUnitName = Unit_Name FROM dbo.Units_Type WHERE Unit_ID = @MainUnitID;
    IF @StoreID IS NULL
        SELECT @StoreID = MIN(Store_ID) FROM dbo.Stores;
    SELECT @StoreName = Store_Name FROM dbo.Stores WHERE Store_ID = @StoreID;

    BEGIN TRY
        BEGIN TRANSACTION;

        -- the reserved id may have been taken meanwhile by another till
        IF @ProdID IS NULL OR @ProdID <= 0 OR EXISTS (SELECT 1 FROM dbo.Products WHERE Prod_ID = @ProdID)
            SELECT @ProdID = ISNULL(MAX(Prod_ID), 0) + 1 FROM dbo.Products;

        INSERT INTO dbo.Products
            (Prod_ID, Prod_Name, Prod_Barcode, Prod_Qty, Buy_Price, SaleGomla_Price, Sale_Price, Is_Tax, Tax_Value,
             Sale_PriceByTax, MiniQty, MaxDiscount, MainGroup_ID, SubGroup_ID, Main_UnitName, Main_UnitID,
             Sale_UnitName, Sale_UnitID, Buy_UnitName, Buy_UnitID, Prod_Ref, Prod_Img, Prod_Img_Path)
        VALUES
            (@ProdID, @ProdName, @Barcode, ISNULL(@Qty, 0), @BuyPrice, @GomlaPrice, @SalePrice, @TaxType, @TaxPercent,
             @SalePriceByTax, @MiniQty, @MaxDiscount, @MainGroupID, @SubGroupID, @MainUnitName, @MainUnitID,
             ISNULL(NULLIF(@SaleUnitName, N''), @MainUnitName), ISNULL(@SaleUnitID, @MainUnitID),
             ISNULL(NULLIF(@BuyUnitName, N''), @MainUnitName), ISNULL(@BuyUnitID, @MainUnitID),
             @ProdRef, @ProdImg, @ProdImgPath);

        IF @MainUnitName IS NOT NULL
            INSERT INTO dbo.Product_Unit (Prod_ID, Unit_ID, Unit_Name, QtyInMain, UnitSale_Price, TotalSale_Price, BarCode)
            VALUES (@ProdID, @MainUnitID, @MainUnitName, 1, @SalePrice, @SalePrice, @Barcode);

        IF @StoreID IS NOT NULL
            INSERT INTO dbo.Product_Qty (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
            VALUES (@ProdID, @StoreID, @StoreName, ISNULL(@Qty, 0), @BuyPrice, @SalePriceByTax);

        IF ISNULL(@Qty, 0) <> 0
            INSERT INTO dbo.Products_Qty_History
                (Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty, Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, Notes)
            VALUES (@ProdID, @StoreID, 0, @Qty, @Qty, 0, @Qty, N'OPENING_BALANCE', @ProdID, N'رصيد عند إضافة الصنف');

        COMMIT TRANSACTION;
        SELECT 1 AS Success, CAST(NULL AS nvarchar(4000)) AS ErrorMessage, @ProdID AS Prod_ID;
    END TRY
    BEGIN CATCH
        IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        SELECT 0 AS Success, ERROR_MESSAGE() AS ErrorMessage, @ProdID AS Prod_ID;
    END CATCH
END
GO

-- Saves the card. A quantity different from the stored total is booked as a FIX_QTY change on
-- the product's first store. A product with one unit row keeps that row in step with the main
-- unit. Image: frmProducts sends @ProdImg (NULL = no picture); frmProductsModern sends
-- @ProdImgPath (NULL = unchanged, '__CLEAR__' = removed) and never @ProdImg, hence its 0x default.
-- Errors are raised: the callers read no result and report exceptions.
CREATE PROCEDURE dbo.sp_UpdateProduct
    @ProdID         int,
    @ProdName       nvarchar(250),
    @Barcode        nvarchar(100) = NULL,
    @Qty            decimal(18,3) = NULL,
    @BuyPrice       decimal(18,2) = 0,
    @GomlaPrice     decimal(18,2) = 0,
    @SalePrice      decimal(18,2) = 0,
    @TaxType        nvarchar(50) = NULL,
    @TaxPercent     decimal(18,2) = 0,
    @SalePriceByTax decimal(18,2) = 0,
    @MiniQty        decimal(18,3) = 0,
    @MaxDiscount    decimal(18,2) = 0,
    @MainGroupID    int = NULL,
    @SubGroupID     int = NULL,
    @MainUnitName   nvarchar(250) = NULL,
    @MainUnitID     int = NULL,
    @BuyUnitName    nvarchar(250) = NULL,
    @BuyUnitID      int = NULL,
    @SaleUnitName   nvarchar(250) = NULL,
    @SaleUnitID     int = NULL,
    @ProdRef        nvarchar(250) = NULL,
    @ProdImg        varbinary(max) = 0x,
    @User_Name      nvarchar(250) = NULL,
    @ProdImgPath    nvarchar(1000) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;

    SET @ProdName = LTRIM(RTRIM(@ProdName));
    SET @Barcode = NULLIF(LTRIM(RTRIM(@Barcode)), N'');
    SET @MainUnitName = NULLIF(LTRIM(RTRIM(@MainUnitName)), N'');

    IF NOT EXISTS (SELECT 1 FROM dbo.Products WHERE Prod_ID = @ProdID)
    BEGIN
        RAISERROR(N'الصنف غير موجود.', 16, 1);
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM dbo.Products WHERE Prod_Name = @ProdName AND Prod_ID <> @ProdID)
    BEGIN
        RAISERROR(N'اسم الصنف موجود مسبقاً لصنف آخر.', 16, 1);
        RETURN;
    END
    IF @Barcode IS NOT NULL AND EXISTS (SELECT 1 FROM dbo.Products WHERE Prod_Barcode = @Barcode AND Prod_ID <> @ProdID)
    BEGIN
        RAISERROR(N'الباركود مستخدم لصنف آخر.', 16, 1);
        RETURN;
    END

    IF @MainUnitID IS NULL AND @MainUnitName IS NOT NULL
        SELECT @MainUnitID = MIN(Unit_ID) FROM dbo.Units_Type WHERE Unit_Name = @MainUnitName;

    BEGIN TRANSACTION;

    UPDATE dbo.Products
    SET Prod_Name       = @ProdName,
        Prod_Barcode    = @Barcode,
        Buy_Price       = @BuyPrice,
        SaleGomla_Price = @GomlaPrice,
        Sale_Price      = @SalePrice,
        Is_Tax          = @TaxType,
        Tax_Value       = @TaxPercent,
        Sale_PriceByTax = @SalePriceByTax,
        MiniQty         = @MiniQty,
        MaxDiscount     = @MaxDiscount,
        MainGroup_ID    = @MainGroupID,
        SubGroup_ID     = @SubGroupID,
        Main_UnitName   = @MainUnitName,
        Main_UnitID     = @MainUnitID,
        Buy_UnitName    = ISNULL(NULLIF(@BuyUnitName, N''), @MainUnitName),
        Buy_UnitID      = ISNULL(@BuyUnitID, @MainUnitID),
        Sale_UnitName   = ISNULL(NULLIF(@SaleUnitName, N''), @MainUnitName),
        Sale_UnitID     = ISNULL(@SaleUnitID, @MainUnitID),
        Prod_Ref        = @ProdRef,
        Prod_Img        = CASE WHEN @ProdImg = 0x THEN Prod_Img ELSE @ProdImg END,
        Prod_Img_Path   = CASE WHEN @ProdImgPath = N'__CLEAR__' THEN NULL ELSE ISNULL(@ProdImgPath, Prod_Img_Path) END
    WHERE Prod_ID = @ProdID;

    IF @ProdImgPath = N'__CLEAR__'
        UPDATE dbo.Products SET Prod_Img = NULL WHERE Prod_ID = @ProdID;

    UPDATE dbo.Product_Qty SET Buy_Price = @BuyPrice, Sale_PriceByTax = @SalePriceByTax WHERE Prod_ID = @ProdID;

    IF @MainUnitName IS NOT NULL
    BEGIN
        IF NOT EXISTS (SELECT 1 FROM dbo.Product_Unit WHERE Prod_ID = @ProdID)
            INSERT INTO dbo.Product_Unit (Prod_ID, Unit_ID, Unit_Name, QtyInMain, UnitSale_Price, TotalSale_Price, BarCode)
            VALUES (@ProdID, @MainUnitID, @MainUnitName, 1, @SalePrice, @SalePrice, @Barcode);
        ELSE IF (SELECT COUNT(*) FROM dbo.Product_Unit WHERE Prod_ID = @ProdID) = 1
            UPDATE dbo.Product_Unit
            SET Unit_ID = @MainUnitID, Unit_Name = @MainUnitName, QtyInMain = 1,
                UnitSale_Price = @SalePrice, TotalSale_Price = @SalePrice, BarCode = @Barcode
            WHERE Prod_ID = @ProdID;
    END

    DECLARE @OldQty decimal(18,3) = (SELECT Prod_Qty FROM dbo.Products WHERE Prod_ID = @ProdID);
    IF @Qty IS NOT NULL AND @Qty <> @OldQty
    BEGIN
        DECLARE @AbsDiff decimal(18,3) = ABS(@Qty - @OldQty);
        DECLARE @Op nvarchar(20) = CASE WHEN @Qty > @OldQty THEN N'ADD' ELSE N'SUBTRACT' END;
        DECLARE @Store int = (SELECT MIN(Store_ID) FROM dbo.Product_Qty WHERE Prod_ID = @ProdID);
        IF @Store IS NULL SET @Store = (SELECT MIN(Store_ID) FROM dbo.Stores);
        EXEC dbo.sp_AdjustProductStock
            @Prod_ID = @ProdID, @Store_ID = @Store, @Unit_Name = NULL, @Qty = @AbsDiff, @Operation = @Op,
            @Doc_Type = N'FIX_QTY', @Doc_ID = @ProdID, @User_Name = @User_Name,
            @Notes = N'تعديل الكمية من بطاقة الصنف';
    END

    COMMIT TRANSACTION;
END
GO

-- Deletes a product with no sale, purchase or return lines (raises an error otherwise), with its
-- units and store rows. Its stock history stays.
CREATE PROCEDURE dbo.sp_DeleteProduct
    @ProdID int
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;

    IF EXISTS (SELECT 1 FROM dbo.Sale_Details WHERE Prod_ID = @ProdID)
       OR EXISTS (SELECT 1 FROM dbo.Buy_Details WHERE Prod_ID = @ProdID)
       OR EXISTS (SELECT 1 FROM dbo.Returns_Details WHERE Prod_ID = @ProdID)
    BEGIN
        RAISERROR(N'لا يمكن حذف الصنف لوجود حركات بيع أو شراء أو مرتجعات عليه.', 16, 1);
        RETURN;
    END

    BEGIN TRANSACTION;
    DELETE FROM dbo.Product_Unit WHERE Prod_ID = @ProdID;
    DELETE FROM dbo.Product_Qty WHERE Prod_ID = @ProdID;
    DELETE FROM dbo.Products WHERE Prod_ID = @ProdID;
    COMMIT TRANSACTION;
END
GO

-- The product's units, largest first; Unit_ID falls back to the Units_Type row of the same name.
CREATE PROCEDURE dbo.sp_GetProductUnits
    @ProdID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT pu.ID,
           pu.Prod_ID,
           ISNULL(pu.Unit_ID, (SELECT MIN(ut.Unit_ID) FROM dbo.Units_Type ut WHERE ut.Unit_Name = pu.Unit_Name)) AS Unit_ID,
           pu.Unit_Name,
           pu.QtyInMain,
           pu.UnitSale_Price,
           pu.TotalSale_Price,
           pu.BarCode
    FROM dbo.Product_Unit pu
    WHERE pu.Prod_ID = @ProdID
    ORDER BY pu.QtyInMain DESC, pu.ID;
END
GO

-- ============================================================================================
-- Item groups and sub-groups (frmItemGroupsManagement): Success/Message rows
-- ============================================================================================

CREATE PROCEDURE dbo.sp_ItemGroup_GetAll
AS
BEGIN
    SET NOCOUNT ON;
    SELECT g.Group_ID,
           g.Group_Name,
           g.Notes,
           g.IsActive,
           g.DisplayOrder,
           (SELECT COUNT(*) FROM dbo.Items_SupGroup s WHERE s.MainGroupID = g.Group_ID) AS SubGroupsCount,
           (SELECT COUNT(*) FROM dbo.Products p WHERE p.MainGroup_ID = g.Group_ID) AS ProductsCount
    FROM dbo.Items_Group g
    ORDER BY g.DisplayOrder, g.Group_Name;
END
GO

-- Inserts or updates by @Group_ID; a name already used by another group is refused.
CREATE PROCEDURE dbo.sp_ItemGroup_Save
    @Group_ID     int = NULL,
    @Group_Name   nvarchar(250),
    @Notes        nvarchar(max) = NULL,
    @IsActive     bit = 1,
    @DisplayOrder int = 0
AS
BEGIN
    SET NOCOUNT ON;
    SET @Group_Name = LTRIM(RTRIM(@Group_Name));

    IF ISNULL(@Group_Name, N'') = N''
    BEGIN
        SELECT CAST(0 AS bit) AS Success, N'اسم المجموعة مطلوب.' AS Message, @Group_ID AS Group_ID;
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM dbo.Items_Group WHERE Group_Name = @Group_Name AND Group_ID <> ISNULL(@Group_ID, 0))
    BEGIN
        SELECT CAST(0 AS bit) AS Success, N'اسم المجموعة الرئيسية موجود مسبقاً.' AS Message, @Group_ID AS Group_ID;
        RETURN;
    END

    IF @Group_ID IS NOT NULL AND EXISTS (SELECT 1 FROM dbo.Items_Group WHERE Group_ID = @Group_ID)
    BEGIN
        UPDATE dbo.Items_Group
        SET Group_Name = @Group_Name, Notes = @Notes, IsActive = ISNULL(@IsActive, 1), DisplayOrder = ISNULL(@DisplayOrder, 0)
        WHERE Group_ID = @Group_ID;
        SELECT CAST(1 AS bit) AS Success, N'تم تعديل المجموعة الرئيسية.' AS Message, @Group_ID AS Group_ID;
        RETURN;
    END

    IF @Group_ID IS NULL OR @Group_ID <= 0
        SELECT @Group_ID = ISNULL(MAX(Group_ID), 0) + 1 FROM dbo.Items_Group;
    INSERT INTO dbo.Items_Group (Group_ID, Group_Name, IsActive, DisplayOrder, Notes)
    VALUES (@Group_ID, @Group_Name, ISNULL(@IsActive, 1), ISNULL(@DisplayOrder, 0), @Notes);
    SELECT CAST(1 AS bit) AS Success, N'تمت إضافة المجموعة الرئيسية.' AS Message, @Group_ID AS Group_ID;
END
GO

-- Refused while products use the group; its (unused) sub-groups go with it.
CREATE PROCEDURE dbo.sp_ItemGroup_Delete
    @Group_ID int
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.Products WHERE MainGroup_ID = @Group_ID)
       OR EXISTS (SELECT 1 FROM dbo.Products p JOIN dbo.Items_SupGroup s ON s.Group_ID = p.SubGroup_ID WHERE s.MainGroupID = @Group_ID)
    BEGIN
        SELECT CAST(0 AS bit) AS Success, N'لا يمكن حذف المجموعة لوجود أصناف مرتبطة بها.' AS Message;
        RETURN;
    END
    DELETE FROM dbo.Items_SupGroup WHERE MainGroupID = @Group_ID;
    DELETE FROM dbo.Items_Group WHERE Group_ID = @Group_ID;
    SELECT CAST(1 AS bit) AS Success, N'تم حذف المجموعة الرئيسية.' AS Message;
END
GO

-- Group_ID / Group_Name are the parent's (the grid's parent column and the parent lookup read them).
CREATE PROCEDURE dbo.sp_ItemSubGroup_GetAll
    @MainGroupID int = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT s.Group_ID AS SubGroup_ID,
           s.Group_Name AS SubGroup_Name,
           s.MainGroupID AS Group_ID,
           s.MainGroupID,
           g.Group_Name,
           s.Notes,
           s.IsActive,
           s.DisplayOrder,
           (SELECT COUNT(*) FROM dbo.Products p WHERE p.SubGroup_ID = s.Group_ID) AS ProductsCount
    FROM dbo.Items_SupGroup s
    LEFT JOIN dbo.Items_Group g ON g.Group_ID = s.MainGroupID
    WHERE @MainGroupID IS NULL OR @MainGroupID <= 0 OR s.MainGroupID = @MainGroupID
    ORDER BY g.DisplayOrder, g.Group_Name, s.DisplayOrder, s.Group_Name;
END
GO

CREATE PROCEDURE dbo.sp_ItemSubGroup_Save
    @SubGroup_ID   int = NULL,
    @MainGroupID   int,
    @SubGroup_Name nvarchar(250),
    @Notes         nvarchar(max) = NULL,
    @IsActive      bit = 1,
    @DisplayOrder  int = 0
AS
BEGIN
    SET NOCOUNT ON;
    SET @SubGroup_Name = LTRIM(RTRIM(@SubGroup_Name));

    IF ISNULL(@SubGroup_Name, N'') = N''
    BEGIN
        SELECT CAST(0 AS bit) AS Success, N'اسم المجموعة الفرعية مطلوب.' AS Message, @SubGroup_ID AS SubGroup_ID;
        RETURN;
    END
    IF NOT EXISTS (SELECT 1 FROM dbo.Items_Group WHERE Group_ID = @MainGroupID)
    BEGIN
        SELECT CAST(0 AS bit) AS Success, N'المجموعة الرئيسية غير موجودة.' AS Message, @SubGroup_ID AS SubGroup_ID;
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM dbo.Items_SupGroup
               WHERE MainGroupID = @MainGroupID AND Group_Name = @SubGroup_Name AND Group_ID <> ISNULL(@SubGroup_ID, 0))
    BEGIN
        SELECT CAST(0 AS bit) AS Success, N'اسم المجموعة الفرعية موجود مسبقاً في هذه المجموعة.' AS Message, @SubGroup_ID AS SubGroup_ID;
        RETURN;
    END

    IF @SubGroup_ID IS NOT NULL AND EXISTS (SELECT 1 FROM dbo.Items_SupGroup WHERE Group_ID = @SubGroup_ID)
    BEGIN
        UPDATE dbo.Items_SupGroup
        SET MainGroupID = @MainGroupID, Group_Name = @SubGroup_Name, Notes = @Notes,
            IsActive = ISNULL(@IsActive, 1), DisplayOrder = ISNULL(@DisplayOrder, 0)
        WHERE Group_ID = @SubGroup_ID;
        -- products of this sub-group follow it to its (new) parent
        UPDATE dbo.Products SET MainGroup_ID = @MainGroupID WHERE SubGroup_ID = @SubGroup_ID;
        SELECT CAST(1 AS bit) AS Success, N'تم تعديل المجموعة الفرعية.' AS Message, @SubGroup_ID AS SubGroup_ID;
        RETURN;
    END

    IF @SubGroup_ID IS NULL OR @SubGroup_ID <= 0
        SELECT @SubGroup_ID = ISNULL(MAX(Group_ID), 0) + 1 FROM dbo.Items_SupGroup;
    INSERT INTO dbo.Items_SupGroup (Group_ID, MainGroupID, Group_Name, IsActive, DisplayOrder, Notes)
    VALUES (@SubGroup_ID, @MainGroupID, @SubGroup_Name, ISNULL(@IsActive, 1), ISNULL(@DisplayOrder, 0), @Notes);
    SELECT CAST(1 AS bit) AS Success, N'تمت إضافة المجموعة الفرعية.' AS Message, @SubGroup_ID AS SubGroup_ID;
END
GO

CREATE PROCEDURE dbo.sp_ItemSubGroup_Delete
    @SubGroup_ID int
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.Products WHERE SubGroup_ID = @SubGroup_ID)
    BEGIN
        SELECT CAST(0 AS bit) AS Success, N'لا يمكن حذف المجموعة الفرعية لوجود أصناف مرتبطة بها.' AS Message;
        RETURN;
    END
    DELETE FROM dbo.Items_SupGroup WHERE Group_ID = @SubGroup_ID;
    SELECT CAST(1 AS bit) AS Success, N'تم حذف المجموعة الفرعية.' AS Message;
END
GO

-- ============================================================================================
-- Unit types (frmStoreUnits): @Action GET_ALL, GET_NEXT_ID, ADD, UPDATE, DELETE
-- ============================================================================================

CREATE PROCEDURE dbo.sp_ManageUnitType
    @Action    nvarchar(20),
    @Unit_ID   int = NULL,
    @Unit_Name nvarchar(250) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SET @Unit_Name = LTRIM(RTRIM(@Unit_Name));

    IF @Action = N'GET_ALL'
    BEGIN
        SELECT ut.Unit_ID,
               ut.Unit_Name,
               (SELECT COUNT(DISTINCT pu.Prod_ID) FROM dbo.Product_Unit pu
                WHERE pu.Unit_ID = ut.Unit_ID OR pu.Unit_Name = ut.Unit_Name) AS ProductsCount
        FROM dbo.Units_Type ut
        ORDER BY ut.Unit_ID;
        RETURN;
    END

    IF @Action = N'GET_NEXT_ID'
    BEGIN
        SELECT ISNULL(MAX(Unit_ID), 0) + 1 AS NextID FROM dbo.Units_Type;
        RETURN;
    END

    IF @Action IN (N'ADD', N'UPDATE') AND ISNULL(@Unit_Name, N'') = N''
    BEGIN
        SELECT 0 AS Success, N'اسم الوحدة مطلوب.' AS ErrorMessage;
        RETURN;
    END

    IF @Action = N'ADD'
    BEGIN
        IF EXISTS (SELECT 1 FROM dbo.Units_Type WHERE Unit_Name = @Unit_Name)
        BEGIN
            SELECT 0 AS Success, N'اسم الوحدة موجود مسبقاً.' AS ErrorMessage;
            RETURN;
        END
        IF @Unit_ID IS NULL OR @Unit_ID <= 0 OR EXISTS (SELECT 1 FROM dbo.Units_Type WHERE Unit_ID = @Unit_ID)
            SELECT @Unit_ID = ISNULL(MAX(Unit_ID), 0) + 1 FROM dbo.Units_Type;
        INSERT INTO dbo.Units_Type (Unit_ID, Unit_Name) VALUES (@Unit_ID, @Unit_Name);
        SELECT 1 AS Success, CAST(NULL AS nvarchar(4000)) AS ErrorMessage, @Unit_ID AS Unit_ID;
        RETURN;
    END

    IF @Action = N'UPDATE'
    BEGIN
        DECLARE @OldName nvarchar(250) = (SELECT Unit_Name FROM dbo.Units_Type WHERE Unit_ID = @Unit_ID);
        IF @OldName IS NULL
        BEGIN
            SELECT 0 AS Success, N'الوحدة غير موجودة.' AS ErrorMessage;
            RETURN;
        END
        IF EXISTS (SELECT 1 FROM dbo.Units_Type WHERE Unit_Name = @Unit_Name AND Unit_ID <> @Unit_ID)
        BEGIN
            SELECT 0 AS Success, N'اسم الوحدة موجود مسبقاً.' AS ErrorMessage;
            RETURN;
        END
        BEGIN TRANSACTION;
        UPDATE dbo.Units_Type SET Unit_Name = @Unit_Name WHERE Unit_ID = @Unit_ID;
        -- products keep the unit by name, so the new name follows into them
        UPDATE dbo.Product_Unit SET Unit_Name = @Unit_Name WHERE Unit_ID = @Unit_ID OR Unit_Name = @OldName;
        UPDATE dbo.Products SET Main_UnitName = @Unit_Name WHERE Main_UnitID = @Unit_ID OR Main_UnitName = @OldName;
        UPDATE dbo.Products SET Sale_UnitName = @Unit_Name WHERE Sale_UnitID = @Unit_ID OR Sale_UnitName = @OldName;
        UPDATE dbo.Products SET Buy_UnitName = @Unit_Name WHERE Buy_UnitID = @Unit_ID OR Buy_UnitName = @OldName;
        COMMIT TRANSACTION;
        SELECT 1 AS Success, CAST(NULL AS nvarchar(4000)) AS ErrorMessage, @Unit_ID AS Unit_ID;
        RETURN;
    END

    IF @Action = N'DELETE'
    BEGIN
        DECLARE @DelName nvarchar(250) = (SELECT Unit_Name FROM dbo.Units_Type WHERE Unit_ID = @Unit_ID);
        IF @DelName IS NULL
        BEGIN
            SELECT 0 AS Success, N'الوحدة غير موجودة.' AS ErrorMessage;
            RETURN;
        END
        IF EXISTS (SELECT 1 FROM dbo.Product_Unit WHERE Unit_ID = @Unit_ID OR Unit_Name = @DelName)
           OR EXISTS (SELECT 1 FROM dbo.Products
                      WHERE Main_UnitID = @Unit_ID OR Sale_UnitID = @Unit_ID OR Buy_UnitID = @Unit_ID
                         OR Main_UnitName = @DelName OR Sale_UnitName = @DelName OR Buy_UnitName = @DelName)
        BEGIN
            SELECT 0 AS Success, N'لا يمكن حذف الوحدة لارتباطها بأصناف.' AS ErrorMessage;
            RETURN;
        END
        DELETE FROM dbo.Units_Type WHERE Unit_ID = @Unit_ID;
        SELECT 1 AS Success, CAST(NULL AS nvarchar(4000)) AS ErrorMessage, @Unit_ID AS Unit_ID;
        RETURN;
    END

    SELECT 0 AS Success, N'إجراء غير معروف: ' + ISNULL(@Action, N'') AS ErrorMessage;
END
GO

-- ============================================================================================
-- Opening balance (frmOpeningBalance, frmOpeningBalanceHistory, rptOpeningBalance)
-- ============================================================================================

-- Saves the session (new when @Opening_ID is NULL, which comes back as OUTPUT) with its lines,
-- dated @Opening_Date (today when NULL);
-- @IsDraft 0 also posts it: each line's Base_Qty goes into the store as OPENING_BALANCE.
CREATE PROCEDURE dbo.sp_ProcessOpeningBalance
    @Opening_ID bigint = NULL OUTPUT,
    @Opening_Date datetime = NULL,
    @Store_ID   int,
    @User_ID    int = NULL,
    @IsDraft    bit = 1,
    @Notes      nvarchar(max) = NULL,
    @Details    dbo.OpeningBalanceDetailType READONLY
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;

    IF NOT EXISTS (SELECT 1 FROM dbo.Stores WHERE Store_ID = @Store_ID)
    BEGIN
        RAISERROR(N'المستودع غير موجود.', 16, 1);
        RETURN;
    END
    IF @Opening_ID IS NOT NULL
       AND EXISTS (SELECT 1 FROM dbo.OpeningBalance_Header WHERE Opening_ID = @Opening_ID AND Status = N'POSTED')
    BEGIN
        RAISERROR(N'هذه الجلسة معتمدة ومرحلة ولا يمكن تعديلها.', 16, 1);
        RETURN;
    END

    DECLARE @UserName nvarchar(250) = (SELECT User_Named FROM dbo.Users WHERE User_ID = @User_ID);

    BEGIN TRANSACTION;

    IF @Opening_ID IS NOT NULL AND EXISTS (SELECT 1 FROM dbo.OpeningBalance_Header WHERE Opening_ID = @Opening_ID)
    BEGIN
        UPDATE dbo.OpeningBalance_Header SET Opening_Date = ISNULL(@Opening_Date, Opening_Date), Store_ID = @Store_ID, Notes = @Notes WHERE Opening_ID = @Opening_ID;
        DELETE FROM dbo.OpeningBalance_Detail WHERE Opening_ID = @Opening_ID;
    END
    ELSE
    BEGIN
        INSERT INTO dbo.OpeningBalance_Header (Opening_Date, Store_ID, Created_By, Status, Notes)
        VALUES (ISNULL(@Opening_Date, GETDATE()), @Store_ID, @User_ID, N'DRAFT', @Notes);
        SET @Opening_ID = SCOPE_IDENTITY();
    END

    INSERT INTO dbo.OpeningBalance_Detail (Opening_ID, Seq, Prod_ID, Unit_Name, Qty, Base_Qty, Buy_Price, Sale_Price, Notes)
    SELECT @Opening_ID, d.Seq, d.Prod_ID, d.Unit_Name, d.Qty,
           dbo.fn_GetProdSmallUnitQty(d.Prod_ID, d.Unit_Name, d.Qty),
           ISNULL(d.Buy_Price, 0), ISNULL(d.Sale_Price, 0), d.Notes
    FROM @Details d;

    IF @IsDraft = 0
    BEGIN
        DECLARE @DetailID bigint = 0, @ProdID int, @BaseQty decimal(18,3), @DocID int = CAST(@Opening_ID AS int);
        DECLARE @LineNote nvarchar(max) = N'بضاعة أول المدة رقم ' + CAST(@Opening_ID AS nvarchar(20));
        WHILE 1 = 1
        BEGIN
            SELECT TOP 1 @DetailID = Detail_ID, @ProdID = Prod_ID, @BaseQty = Base_Qty
            FROM dbo.OpeningBalance_Detail
            WHERE Opening_ID = @Opening_ID AND Detail_ID > @DetailID
            ORDER BY Detail_ID;
            IF @@ROWCOUNT = 0 BREAK;

            IF @BaseQty <> 0
                EXEC dbo.sp_AdjustProductStock
                    @Prod_ID = @ProdID, @Store_ID = @Store_ID, @Unit_Name = NULL, @Qty = @BaseQty, @Operation = N'ADD',
                    @Doc_Type = N'OPENING_BALANCE', @Doc_ID = @DocID, @User_Name = @UserName, @Notes = @LineNote;
        END

        UPDATE dbo.OpeningBalance_Header
        SET Status = N'POSTED', Posted_By = @User_ID, Posted_Date = GETDATE()
        WHERE Opening_ID = @Opening_ID;
    END

    COMMIT TRANSACTION;
END
GO

-- Sessions with their totals; @StoreID 0 = all stores, @Status 'ALL' / 'DRAFT' / 'POSTED',
-- dates compared by day.
CREATE PROCEDURE dbo.sp_OpeningBalance_GetAll
    @StoreID  int = 0,
    @Status   nvarchar(20) = N'ALL',
    @DateFrom datetime = NULL,
    @DateTo   datetime = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.Opening_ID,
           h.Opening_Date,
           h.Store_ID,
           s.Store_Name,
           h.Created_By,
           uc.User_Named AS Created_By_User,
           h.Status,
           (SELECT COUNT(*) FROM dbo.OpeningBalance_Detail d WHERE d.Opening_ID = h.Opening_ID) AS Total_Items,
           ISNULL((SELECT SUM(d.Qty) FROM dbo.OpeningBalance_Detail d WHERE d.Opening_ID = h.Opening_ID), 0) AS Total_Quantity,
           ISNULL((SELECT SUM(d.Qty * d.Buy_Price) FROM dbo.OpeningBalance_Detail d WHERE d.Opening_ID = h.Opening_ID), 0) AS Total_Cost_Value,
           ISNULL((SELECT SUM(d.Qty * d.Sale_Price) FROM dbo.OpeningBalance_Detail d WHERE d.Opening_ID = h.Opening_ID), 0) AS Total_Retail_Value,
           h.Notes,
           h.Posted_Date,
           h.Posted_By,
           up.User_Named AS Posted_By_User
    FROM dbo.OpeningBalance_Header h
    LEFT JOIN dbo.Stores s ON s.Store_ID = h.Store_ID
    LEFT JOIN dbo.Users uc ON uc.User_ID = h.Created_By
    LEFT JOIN dbo.Users up ON up.User_ID = h.Posted_By
    WHERE (ISNULL(@StoreID, 0) = 0 OR h.Store_ID = @StoreID)
      AND (ISNULL(@Status, N'ALL') = N'ALL' OR h.Status = @Status)
      AND (@DateFrom IS NULL OR CAST(h.Opening_Date AS date) >= CAST(@DateFrom AS date))
      AND (@DateTo IS NULL OR CAST(h.Opening_Date AS date) <= CAST(@DateTo AS date))
    ORDER BY h.Opening_ID DESC;
END
GO

-- Two result sets: the header, then its lines as the form's grid holds them.
CREATE PROCEDURE dbo.sp_OpeningBalance_GetById
    @Opening_ID bigint
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.Opening_ID, h.Opening_Date, h.Store_ID, s.Store_Name, h.Created_By, uc.User_Named AS Created_By_User,
           h.Status, h.Notes, h.Posted_By, h.Posted_Date
    FROM dbo.OpeningBalance_Header h
    LEFT JOIN dbo.Stores s ON s.Store_ID = h.Store_ID
    LEFT JOIN dbo.Users uc ON uc.User_ID = h.Created_By
    WHERE h.Opening_ID = @Opening_ID;

    SELECT d.Detail_ID,
           d.Seq,
           d.Prod_ID,
           ISNULL(p.Prod_Barcode, N'') AS Barcode,
           p.Prod_Name,
           d.Unit_Name,
           CASE WHEN d.Qty <> 0 THEN CAST(d.Base_Qty / d.Qty AS decimal(18,4)) ELSE 1 END AS Unit_Factor,
           d.Qty AS Entered_Qty,
           d.Base_Qty,
           d.Buy_Price,
           d.Sale_Price,
           d.Qty * d.Buy_Price AS Total_Cost,
           d.Qty * d.Sale_Price AS Total_Retail,
           d.Notes
    FROM dbo.OpeningBalance_Detail d
    LEFT JOIN dbo.Products p ON p.Prod_ID = d.Prod_ID
    WHERE d.Opening_ID = @Opening_ID
    ORDER BY d.Seq, d.Detail_ID;
END
GO

-- Only drafts can be deleted: a posted session has already moved stock.
CREATE PROCEDURE dbo.sp_OpeningBalance_Delete
    @Opening_ID bigint
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    IF EXISTS (SELECT 1 FROM dbo.OpeningBalance_Header WHERE Opening_ID = @Opening_ID AND Status = N'POSTED')
    BEGIN
        RAISERROR(N'لا يمكن حذف جلسة معتمدة نهائياً.', 16, 1);
        RETURN;
    END
    BEGIN TRANSACTION;
    DELETE FROM dbo.OpeningBalance_Detail WHERE Opening_ID = @Opening_ID;
    DELETE FROM dbo.OpeningBalance_Header WHERE Opening_ID = @Opening_ID;
    COMMIT TRANSACTION;
END
GO

-- The printed voucher: company, header with totals, lines.
CREATE PROCEDURE dbo.sp_RPT_OpeningBalance
    @Opening_ID bigint
AS
BEGIN
    SET NOCOUNT ON;
    SELECT TOP 1 Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2, Comp_Logo FROM dbo.Company_Info ORDER BY Comp_ID;

    SELECT h.Opening_ID,
           h.Opening_Date,
           h.Store_ID,
           s.Store_Name,
           uc.User_Named AS Created_By_User,
           h.Status,
           h.Notes,
           h.Posted_Date,
           (SELECT COUNT(*) FROM dbo.OpeningBalance_Detail d WHERE d.Opening_ID = h.Opening_ID) AS Total_Items,
           ISNULL((SELECT SUM(d.Qty) FROM dbo.OpeningBalance_Detail d WHERE d.Opening_ID = h.Opening_ID), 0) AS Total_Quantity,
           ISNULL((SELECT SUM(d.Qty * d.Buy_Price) FROM dbo.OpeningBalance_Detail d WHERE d.Opening_ID = h.Opening_ID), 0) AS Total_Cost_Value,
           ISNULL((SELECT SUM(d.Qty * d.Sale_Price) FROM dbo.OpeningBalance_Detail d WHERE d.Opening_ID = h.Opening_ID), 0) AS Total_Retail_Value
    FROM dbo.OpeningBalance_Header h
    LEFT JOIN dbo.Stores s ON s.Store_ID = h.Store_ID
    LEFT JOIN dbo.Users uc ON uc.User_ID = h.Created_By
    WHERE h.Opening_ID = @Opening_ID;

    SELECT d.Seq,
           ISNULL(p.Prod_Barcode, N'') AS Barcode,
           p.Prod_Name,
           d.Unit_Name,
           d.Qty AS Entered_Qty,
           d.Base_Qty,
           d.Buy_Price,
           d.Sale_Price,
           d.Qty * d.Buy_Price AS Total_Cost,
           d.Qty * d.Sale_Price AS Total_Retail,
           d.Notes
    FROM dbo.OpeningBalance_Detail d
    LEFT JOIN dbo.Products p ON p.Prod_ID = d.Prod_ID
    WHERE d.Opening_ID = @Opening_ID
    ORDER BY d.Seq, d.Detail_ID;
END
GO

-- ============================================================================================
-- Physical stocktake (frmPhysicalStocktake, frmStocktakeHistory); quantities in the smallest unit
-- ============================================================================================

-- Saves the count (new when @Stocktake_ID is NULL; OUTPUT and a Stocktake_ID row give the id),
-- dated @Stocktake_Date (today when NULL);
-- @IsDraft 0 posts it: each product's store quantity becomes the counted one, the difference
-- booked as STOCKTAKE_SURPLUS or STOCKTAKE_DEFICIT.
CREATE PROCEDURE dbo.sp_ProcessStocktake
    @Stocktake_ID bigint = NULL OUTPUT,
    @Stocktake_Date datetime = NULL,
    @Store_ID     int,
    @User_ID      int = NULL,
    @IsDraft      bit = 1,
    @Notes        nvarchar(max) = NULL,
    @Details      dbo.StocktakeDetailType READONLY
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;

    IF NOT EXISTS (SELECT 1 FROM dbo.Stores WHERE Store_ID = @Store_ID)
    BEGIN
        RAISERROR(N'المستودع غير موجود.', 16, 1);
        RETURN;
    END
    IF @Stocktake_ID IS NOT NULL
       AND EXISTS (SELECT 1 FROM dbo.Stocktake_Header WHERE Stocktake_ID = @Stocktake_ID AND Status = N'POSTED')
    BEGIN
        RAISERROR(N'هذا الجرد مرحل ومعتمد ولا يمكن تعديله.', 16, 1);
        RETURN;
    END

    DECLARE @UserName nvarchar(250) = (SELECT User_Named FROM dbo.Users WHERE User_ID = @User_ID);

    BEGIN TRANSACTION;

    IF @Stocktake_ID IS NOT NULL AND EXISTS (SELECT 1 FROM dbo.Stocktake_Header WHERE Stocktake_ID = @Stocktake_ID)
    BEGIN
        UPDATE dbo.Stocktake_Header SET Stocktake_Date = ISNULL(@Stocktake_Date, Stocktake_Date), Store_ID = @Store_ID, User_ID = @User_ID, Notes = @Notes WHERE Stocktake_ID = @Stocktake_ID;
        DELETE FROM dbo.Stocktake_Detail WHERE Stocktake_ID = @Stocktake_ID;
    END
    ELSE
    BEGIN
        INSERT INTO dbo.Stocktake_Header (Stocktake_Date, Store_ID, User_ID, Status, Notes)
        VALUES (ISNULL(@Stocktake_Date, GETDATE()), @Store_ID, @User_ID, N'DRAFT', @Notes);
        SET @Stocktake_ID = SCOPE_IDENTITY();
    END

    INSERT INTO dbo.Stocktake_Detail (Stocktake_ID, Prod_ID, System_Qty, Counted_Qty, Variance_Qty, Unit_Cost, Variance_Cost, Notes)
    SELECT @Stocktake_ID, d.Prod_ID, d.System_Qty, d.Counted_Qty, d.Counted_Qty - d.System_Qty,
           ISNULL(d.Unit_Cost, 0), (d.Counted_Qty - d.System_Qty) * ISNULL(d.Unit_Cost, 0), d.Notes
    FROM @Details d;

    IF @IsDraft = 0
    BEGIN
        DECLARE @DetailID bigint = 0, @ProdID int, @Counted decimal(18,3), @Current decimal(18,3), @AbsDiff decimal(18,3);
        DECLARE @Op nvarchar(20), @DocType nvarchar(50), @DocID int = CAST(@Stocktake_ID AS int);
        DECLARE @LineNote nvarchar(max) = N'تسوية جرد رقم ' + CAST(@Stocktake_ID AS nvarchar(20));
        WHILE 1 = 1
        BEGIN
            SELECT TOP 1 @DetailID = Detail_ID, @ProdID = Prod_ID, @Counted = Counted_Qty
            FROM dbo.Stocktake_Detail
            WHERE Stocktake_ID = @Stocktake_ID AND Detail_ID > @DetailID
            ORDER BY Detail_ID;
            IF @@ROWCOUNT = 0 BREAK;

            SET @Current = ISNULL((SELECT SUM(Qty) FROM dbo.Product_Qty WHERE Prod_ID = @ProdID AND Store_ID = @Store_ID), 0);
            IF @Counted <> @Current
            BEGIN
                SET @AbsDiff = ABS(@Counted - @Current);
                SET @Op = CASE WHEN @Counted > @Current THEN N'ADD' ELSE N'SUBTRACT' END;
                SET @DocType = CASE WHEN @Counted > @Current THEN N'STOCKTAKE_SURPLUS' ELSE N'STOCKTAKE_DEFICIT' END;
                EXEC dbo.sp_AdjustProductStock
                    @Prod_ID = @ProdID, @Store_ID = @Store_ID, @Unit_Name = NULL, @Qty = @AbsDiff, @Operation = @Op,
                    @Doc_Type = @DocType, @Doc_ID = @DocID, @User_Name = @UserName, @Notes = @LineNote;
            END
        END

        UPDATE dbo.Stocktake_Header SET Status = N'POSTED', Posted_Date = GETDATE() WHERE Stocktake_ID = @Stocktake_ID;
    END

    COMMIT TRANSACTION;

    SELECT @Stocktake_ID AS Stocktake_ID, Status FROM dbo.Stocktake_Header WHERE Stocktake_ID = @Stocktake_ID;
END
GO

-- Sessions with their figures; @StoreID 0 = all, @Status NULL = all, @DateTo already ends the day.
CREATE PROCEDURE dbo.sp_Stocktake_GetAll
    @StoreID  int = 0,
    @Status   nvarchar(20) = NULL,
    @DateFrom datetime = NULL,
    @DateTo   datetime = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.Stocktake_ID,
           h.Stocktake_Date,
           h.Store_ID,
           s.Store_Name,
           h.User_ID,
           u.User_Named AS Created_By_User,
           h.Status,
           (SELECT COUNT(*) FROM dbo.Stocktake_Detail d WHERE d.Stocktake_ID = h.Stocktake_ID) AS Total_Items_Counted,
           (SELECT COUNT(*) FROM dbo.Stocktake_Detail d WHERE d.Stocktake_ID = h.Stocktake_ID AND d.Variance_Qty = 0) AS Total_Matched_Items,
           (SELECT COUNT(*) FROM dbo.Stocktake_Detail d WHERE d.Stocktake_ID = h.Stocktake_ID AND d.Variance_Qty <> 0) AS Total_Discrepancies,
           ISNULL((SELECT SUM(d.Variance_Qty) FROM dbo.Stocktake_Detail d WHERE d.Stocktake_ID = h.Stocktake_ID), 0) AS Net_Variance_Qty,
           ISNULL((SELECT SUM(d.Variance_Cost) FROM dbo.Stocktake_Detail d WHERE d.Stocktake_ID = h.Stocktake_ID), 0) AS Net_Variance_Cost,
           h.Notes,
           h.Posted_Date
    FROM dbo.Stocktake_Header h
    LEFT JOIN dbo.Stores s ON s.Store_ID = h.Store_ID
    LEFT JOIN dbo.Users u ON u.User_ID = h.User_ID
    WHERE (ISNULL(@StoreID, 0) = 0 OR h.Store_ID = @StoreID)
      AND (@Status IS NULL OR h.Status = @Status)
      AND (@DateFrom IS NULL OR h.Stocktake_Date >= @DateFrom)
      AND (@DateTo IS NULL OR h.Stocktake_Date <= @DateTo)
    ORDER BY h.Stocktake_ID DESC;
END
GO

-- Two result sets: the header, then the lines as the stocktake grid holds them.
CREATE PROCEDURE dbo.sp_Stocktake_GetById
    @Stocktake_ID bigint
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.Stocktake_ID, h.Stocktake_Date, h.Store_ID, s.Store_Name, h.User_ID, u.User_Named AS Created_By_User,
           h.Status, h.Notes, h.Posted_Date
    FROM dbo.Stocktake_Header h
    LEFT JOIN dbo.Stores s ON s.Store_ID = h.Store_ID
    LEFT JOIN dbo.Users u ON u.User_ID = h.User_ID
    WHERE h.Stocktake_ID = @Stocktake_ID;

    SELECT d.Detail_ID,
           d.Prod_ID,
           ISNULL(p.Prod_Barcode, N'') AS Barcode,
           p.Prod_Name,
           ISNULL(p.Main_UnitName, N'PCS') AS Unit_Name,
           d.System_Qty,
           d.Counted_Qty,
           d.Variance_Qty,
           d.Unit_Cost,
           d.Variance_Cost,
           d.Notes
    FROM dbo.Stocktake_Detail d
    LEFT JOIN dbo.Products p ON p.Prod_ID = d.Prod_ID
    WHERE d.Stocktake_ID = @Stocktake_ID
    ORDER BY d.Detail_ID;
END
GO

-- Only drafts can be deleted: a posted count has already moved stock.
CREATE PROCEDURE dbo.sp_Stocktake_Delete
    @Stocktake_ID bigint
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    IF EXISTS (SELECT 1 FROM dbo.Stocktake_Header WHERE Stocktake_ID = @Stocktake_ID AND Status = N'POSTED')
    BEGIN
        RAISERROR(N'لا يمكن حذف جلسة جرد مرحلة ومعتمدة.', 16, 1);
        RETURN;
    END
    BEGIN TRANSACTION;
    DELETE FROM dbo.Stocktake_Detail WHERE Stocktake_ID = @Stocktake_ID;
    DELETE FROM dbo.Stocktake_Header WHERE Stocktake_ID = @Stocktake_ID;
    COMMIT TRANSACTION;
END
GO

-- ============================================================================================
-- Bulk import (frmBulkProductImport)
-- ============================================================================================

-- Each row: a product with the same barcode is updated, otherwise a new product is made (its
-- group and unit created by name when missing); Opening_Qty is added to @StoreID as BULK_IMPORT.
CREATE PROCEDURE dbo.sp_BulkImportProducts
    @StoreID    int,
    @UserID     int = NULL,
    @ImportData dbo.BulkProductImportType READONLY
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;

    IF NOT EXISTS (SELECT 1 FROM dbo.Stores WHERE Store_ID = @StoreID)
    BEGIN
        RAISERROR(N'المستودع غير موجود.', 16, 1);
        RETURN;
    END

    DECLARE @UserName nvarchar(250) = (SELECT User_Named FROM dbo.Users WHERE User_ID = @UserID);
    DECLARE @Rows TABLE (RowNo int IDENTITY(1,1) PRIMARY KEY, Barcode nvarchar(100), Prod_Name nvarchar(250),
                         GroupName nvarchar(250), Unit_Name nvarchar(250), Buy_Price decimal(18,2),
                         Sale_Price decimal(18,2), Opening_Qty decimal(18,3), Min_Qty decimal(18,3));
    INSERT INTO @Rows (Barcode, Prod_Name, GroupName, Unit_Name, Buy_Price, Sale_Price, Opening_Qty, Min_Qty)
    SELECT NULLIF(LTRIM(RTRIM(Barcode)), N''), LTRIM(RTRIM(Prod_Name)),
           ISNULL(NULLIF(LTRIM(RTRIM(GroupName)), N''), N'عام'), ISNULL(NULLIF(LTRIM(RTRIM(Unit_Name)), N''), N'PCS'),
           ISNULL(Buy_Price, 0), ISNULL(Sale_Price, 0), ISNULL(Opening_Qty, 0), ISNULL(Min_Qty, 0)
    FROM @ImportData
    ORDER BY Seq;

    DECLARE @i int = 1, @n int = (SELECT COUNT(*) FROM @Rows);
    DECLARE @Barcode nvarchar(100), @Name nvarchar(250), @GroupName nvarchar(250), @UnitName nvarchar(250),
            @Buy decimal(18,2), @Sale decimal(18,2), @Qty decimal(18,3), @Min decimal(18,3),
            @ProdID int, @GroupID int, @SubGroupID int, @UnitID int;

    BEGIN TRANSACTION;
    WHILE @i <= @n
    BEGIN
        SELECT @Barcode = Barcode, @Name = Prod_Name, @GroupName = GroupName, @UnitName = Unit_Name,
               @Buy = Buy_Price, @Sale = Sale_Price, @Qty = Opening_Qty, @Min = Min_Qty
        FROM @Rows WHERE RowNo = @i;

        SET @GroupID = (SELECT MIN(Group_ID) FROM dbo.Items_Group WHERE Group_Name = @GroupName);
        IF @GroupID IS NULL
        BEGIN
            SET @GroupID = (SELECT ISNULL(MAX(Group_ID), 0) + 1 FROM dbo.Items_Group);
            INSERT INTO dbo.Items_Group (Group_ID, Group_Name, IsActive, DisplayOrder) VALUES (@GroupID, @GroupName, 1, 0);
        END
        SET @SubGroupID = (SELECT MIN(Group_ID) FROM dbo.Items_SupGroup WHERE MainGroupID = @GroupID);
        IF @SubGroupID IS NULL
        BEGIN
            SET @SubGroupID = (SELECT ISNULL(MAX(Group_ID), 0) + 1 FROM dbo.Items_SupGroup);
            INSERT INTO dbo.Items_SupGroup (Group_ID, MainGroupID, Group_Name, IsActive, DisplayOrder)
            VALUES (@SubGroupID, @GroupID, @GroupName, 1, 0);
        END
        SET @UnitID = (SELECT MIN(Unit_ID) FROM dbo.Units_Type WHERE Unit_Name = @UnitName);
        IF @UnitID IS NULL
        BEGIN
            SET @UnitID = (SELECT ISNULL(MAX(Unit_ID), 0) + 1 FROM dbo.Units_Type);
            INSERT INTO dbo.Units_Type (Unit_ID, Unit_Name) VALUES (@UnitID, @UnitName);
        END

        SET @ProdID = NULL;
        IF @Barcode IS NOT NULL
            SET @ProdID = (SELECT MIN(Prod_ID) FROM dbo.Products WHERE Prod_Barcode = @Barcode);

        IF @ProdID IS NOT NULL
        BEGIN
            UPDATE dbo.Products
            SET Prod_Name = @Name, Buy_Price = @Buy, Sale_Price = @Sale,
                Sale_PriceByTax = ROUND(@Sale * (1 + ISNULL(Tax_Value, 0) / 100), 2),
                MiniQty = @Min, MainGroup_ID = @GroupID,
                SubGroup_ID = CASE WHEN MainGroup_ID = @GroupID THEN SubGroup_ID ELSE @SubGroupID END
            WHERE Prod_ID = @ProdID;
            UPDATE dbo.Product_Qty
            SET Buy_Price = @Buy, Sale_PriceByTax = (SELECT Sale_PriceByTax FROM dbo.Products WHERE Prod_ID = @ProdID)
            WHERE Prod_ID = @ProdID;
        END
        ELSE
        BEGIN
            SET @ProdID = (SELECT ISNULL(MAX(Prod_ID), 0) + 1 FROM dbo.Products);
            INSERT INTO dbo.Products
                (Prod_ID, Prod_Name, Prod_Barcode, Prod_Qty, Buy_Price, SaleGomla_Price, Sale_Price, Is_Tax, Tax_Value,
                 Sale_PriceByTax, MiniQty, MaxDiscount, MainGroup_ID, SubGroup_ID,
                 Main_UnitName, Main_UnitID, Sale_UnitName, Sale_UnitID, Buy_UnitName, Buy_UnitID)
            VALUES
                (@ProdID, @Name, @Barcode, 0, @Buy, @Sale, @Sale, N'غير خاضع للضريبة', 0,
                 @Sale, @Min, 0, @GroupID, @SubGroupID,
                 @UnitName, @UnitID, @UnitName, @UnitID, @UnitName, @UnitID);
            INSERT INTO dbo.Product_Unit (Prod_ID, Unit_ID, Unit_Name, QtyInMain, UnitSale_Price, TotalSale_Price, BarCode)
            VALUES (@ProdID, @UnitID, @UnitName, 1, @Sale, @Sale, @Barcode);
        END

        IF @Qty <> 0
            EXEC dbo.sp_AdjustProductStock
                @Prod_ID = @ProdID, @Store_ID = @StoreID, @Unit_Name = @UnitName, @Qty = @Qty, @Operation = N'ADD',
                @Doc_Type = N'BULK_IMPORT', @Doc_ID = NULL, @User_Name = @UserName, @Notes = N'استيراد أصناف من ملف';
        ELSE IF NOT EXISTS (SELECT 1 FROM dbo.Product_Qty WHERE Prod_ID = @ProdID AND Store_ID = @StoreID)
            INSERT INTO dbo.Product_Qty (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
            SELECT @ProdID, @StoreID, (SELECT Store_Name FROM dbo.Stores WHERE Store_ID = @StoreID), 0, Buy_Price, Sale_PriceByTax
            FROM dbo.Products WHERE Prod_ID = @ProdID;

        SET @i = @i + 1;
    END
    COMMIT TRANSACTION;
END
GO

-- ============================================================================================
-- Bulk prices (clsBulkPriceManager): @ItemsXml is <items><i id buy sale gomla/>...</items>
-- ============================================================================================

-- Writes the batch log with each product's old and new prices, then applies the new ones (taxed
-- price from the product's tax percent; with @SyncUnits the unit prices follow the sale price).
CREATE PROCEDURE dbo.sp_ExecuteBulkPriceUpdate
    @UserID            int = 0,
    @UserName          nvarchar(250) = NULL,
    @TargetPrices      nvarchar(100) = N'Sale',
    @CalcMode          nvarchar(50) = N'Percent',
    @Operation         nvarchar(50) = N'Add',
    @AdjustmentValue   decimal(18,4) = 0,
    @FilterDescription nvarchar(max) = NULL,
    @ItemsXml          nvarchar(max),
    @SyncUnits         bit = 1,
    @Notes             nvarchar(max) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Items TABLE (Prod_ID int PRIMARY KEY, Buy decimal(18,2), Sale decimal(18,2), Gomla decimal(18,2));
    DECLARE @Xml xml = CAST(@ItemsXml AS xml);

    INSERT INTO @Items (Prod_ID, Buy, Sale, Gomla)
    SELECT DISTINCT i.Prod_ID, i.Buy, i.Sale, i.Gomla
    FROM (SELECT x.n.value('@id', 'int') AS Prod_ID,
                 x.n.value('@buy', 'decimal(18,4)') AS Buy,
                 x.n.value('@sale', 'decimal(18,4)') AS Sale,
                 x.n.value('@gomla', 'decimal(18,4)') AS Gomla
          FROM @Xml.nodes('/items/i') AS x(n)) AS i
    WHERE EXISTS (SELECT 1 FROM dbo.Products p WHERE p.Prod_ID = i.Prod_ID);

    DECLARE @Count int = (SELECT COUNT(*) FROM @Items);
    IF @Count = 0
    BEGIN
        SELECT 0 AS Success, N'لا توجد أصناف صالحة للتحديث.' AS Message, 0 AS BatchID, 0 AS UpdatedCount;
        RETURN;
    END

    DECLARE @BatchID int;
    BEGIN TRY
        BEGIN TRANSACTION;

        INSERT INTO dbo.BulkPriceUpdateLog
            (UpdateDate, UserID, UserName, TargetPrices, CalcMode, Operation, AdjustmentValue, FilterDescription,
             TotalAffectedItems, IsReverted, Notes, SyncUnits)
        VALUES
            (GETDATE(), ISNULL(@UserID, 0), @UserName, @TargetPrices, @CalcMode, @Operation, ISNULL(@AdjustmentValue, 0),
             @FilterDescription, @Count, 0, @Notes, ISNULL(@SyncUnits, 0));
        SET @BatchID = SCOPE_IDENTITY();

        INSERT INTO dbo.BulkPriceUpdateLogDetail
            (BatchID, Prod_ID, Old_Buy_Price, Old_Sale_Price, Old_SaleGomla_Price, Old_Sale_PriceByTax,
             New_Buy_Price, New_Sale_Price, New_SaleGomla_Price, New_Sale_PriceByTax)
        SELECT @BatchID, p.Prod_ID, p.Buy_Price, p.Sale_Price, p.SaleGomla_Price, p.Sale_PriceByTax,
               i.Buy, i.Sale, i.Gomla, ROUND(i.Sale * (1 + ISNULL(p.Tax_Value, 0) / 100), 2)
        FROM dbo.Products p
        JOIN @Items i ON i.Prod_ID = p.Prod_ID;

        UPDATE p
        SET Buy_Price = d.New_Buy_Price, Sale_Price = d.New_Sale_Price,
            SaleGomla_Price = d.New_SaleGomla_Price, Sale_PriceByTax = d.New_Sale_PriceByTax
        FROM dbo.Products p
        JOIN dbo.BulkPriceUpdateLogDetail d ON d.Prod_ID = p.Prod_ID AND d.BatchID = @BatchID;

        UPDATE q
        SET Buy_Price = d.New_Buy_Price, Sale_PriceByTax = d.New_Sale_PriceByTax
        FROM dbo.Product_Qty q
        JOIN dbo.BulkPriceUpdateLogDetail d ON d.Prod_ID = q.Prod_ID AND d.BatchID = @BatchID;

        IF @SyncUnits = 1
            UPDATE u
            SET UnitSale_Price = d.New_Sale_Price * u.QtyInMain, TotalSale_Price = d.New_Sale_Price * u.QtyInMain
            FROM dbo.Product_Unit u
            JOIN dbo.BulkPriceUpdateLogDetail d ON d.Prod_ID = u.Prod_ID AND d.BatchID = @BatchID;

        COMMIT TRANSACTION;
        SELECT 1 AS Success, N'تم تحديث أسعار ' + CAST(@Count AS nvarchar(20)) + N' صنف بنجاح.' AS Message,
               @BatchID AS BatchID, @Count AS UpdatedCount;
    END TRY
    BEGIN CATCH
        IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        SELECT 0 AS Success, ERROR_MESSAGE() AS Message, 0 AS BatchID, 0 AS UpdatedCount;
    END CATCH
END
GO

-- Puts back the prices a batch replaced (and the unit prices when the batch repriced them).
CREATE PROCEDURE dbo.sp_RevertBulkPriceUpdateBatch
    @BatchID int,
    @UserID  int = 0
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @IsReverted bit, @SyncUnits bit;
    SELECT @IsReverted = IsReverted, @SyncUnits = SyncUnits FROM dbo.BulkPriceUpdateLog WHERE BatchID = @BatchID;
    IF @IsReverted IS NULL
    BEGIN
        SELECT 0 AS Success, N'الدفعة غير موجودة.' AS Message;
        RETURN;
    END
    IF @IsReverted = 1
    BEGIN
        SELECT 0 AS Success, N'تم التراجع عن هذه الدفعة مسبقاً.' AS Message;
        RETURN;
    END

    BEGIN TRY
        BEGIN TRANSACTION;

        UPDATE p
        SET Buy_Price = d.Old_Buy_Price, Sale_Price = d.Old_Sale_Price,
            SaleGomla_Price = d.Old_SaleGomla_Price, Sale_PriceByTax = d.Old_Sale_PriceByTax
        FROM dbo.Products p
        JOIN dbo.BulkPriceUpdateLogDetail d ON d.Prod_ID = p.Prod_ID AND d.BatchID = @BatchID;

        UPDATE q
        SET Buy_Price = d.Old_Buy_Price, Sale_PriceByTax = d.Old_Sale_PriceByTax
        FROM dbo.Product_Qty q
        JOIN dbo.BulkPriceUpdateLogDetail d ON d.Prod_ID = q.Prod_ID AND d.BatchID = @BatchID;

        IF @SyncUnits = 1
            UPDATE u
            SET UnitSale_Price = d.Old_Sale_Price * u.QtyInMain, TotalSale_Price = d.Old_Sale_Price * u.QtyInMain
            FROM dbo.Product_Unit u
            JOIN dbo.BulkPriceUpdateLogDetail d ON d.Prod_ID = u.Prod_ID AND d.BatchID = @BatchID;

        UPDATE dbo.BulkPriceUpdateLog
        SET IsReverted = 1, RevertedDate = GETDATE(),
            Notes = ISNULL(Notes + N' | ', N'') + N'تراجع بواسطة المستخدم ' + CAST(ISNULL(@UserID, 0) AS nvarchar(20))
        WHERE BatchID = @BatchID;

        COMMIT TRANSACTION;
        SELECT 1 AS Success, N'تم التراجع عن الدفعة رقم ' + CAST(@BatchID AS nvarchar(20)) + N' بنجاح.' AS Message;
    END TRY
    BEGIN CATCH
        IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
        SELECT 0 AS Success, ERROR_MESSAGE() AS Message;
    END CATCH
END
GO

-- ============================================================================================
-- Duplicate products (frmCheckProdDuplicates): @FieldName / @FilterField is Prod_Name,
-- Prod_Barcode or Prod_Ref; the group key is that field trimmed
-- ============================================================================================

CREATE PROCEDURE dbo.sp_GetDuplicatedProducts
    @FieldName nvarchar(50) = N'Prod_Name'
AS
BEGIN
    SET NOCOUNT ON;
    WITH Keyed AS (
        SELECT p.*,
               LTRIM(RTRIM(CASE @FieldName WHEN N'Prod_Barcode' THEN p.Prod_Barcode
                                           WHEN N'Prod_Ref' THEN p.Prod_Ref
                                           ELSE p.Prod_Name END)) AS GroupKey
        FROM dbo.Products p
    ), Counted AS (
        SELECT k.*, COUNT(*) OVER (PARTITION BY k.GroupKey) AS GroupSize
        FROM Keyed k
        WHERE ISNULL(k.GroupKey, N'') <> N''
    )
    SELECT c.GroupKey AS DuplicateGroupKey,
           c.Prod_ID,
           c.Prod_Name,
           c.Prod_Barcode,
           c.Prod_Ref,
           c.Prod_Qty,
           ISNULL((SELECT SUM(q.Qty) FROM dbo.Product_Qty q WHERE q.Prod_ID = c.Prod_ID), 0) AS TotalStoreStock,
           (SELECT COUNT(*) FROM dbo.Sale_Details s WHERE s.Prod_ID = c.Prod_ID) AS SalesCount,
           (SELECT COUNT(*) FROM dbo.Buy_Details b WHERE b.Prod_ID = c.Prod_ID) AS PurchaseCount,
           ISNULL(c.Buy_Price, 0) AS Buy_Price,
           ISNULL(c.SaleGomla_Price, 0) AS SaleGomla_Price,
           ISNULL(c.Sale_Price, 0) AS Sale_Price,
           ISNULL(c.Sale_PriceByTax, 0) AS Sale_PriceByTax
    FROM Counted c
    WHERE c.GroupSize > 1
    ORDER BY c.GroupKey, c.Prod_ID;
END
GO

-- The older duplicates screen (frmCheckProdDuplicates.2) reads the same list.
CREATE PROCEDURE dbo.GetDuplicatedProductsByField
    @FieldName nvarchar(50) = N'Prod_Name'
AS
BEGIN
    SET NOCOUNT ON;
    EXEC dbo.sp_GetDuplicatedProducts @FieldName = @FieldName;
END
GO

CREATE PROCEDURE dbo.UpdateDuplicatedProductFields
    @Prod_ID      int,
    @Prod_Name    nvarchar(250),
    @Prod_Barcode nvarchar(100) = NULL,
    @Prod_Ref     nvarchar(250) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    IF ISNULL(LTRIM(RTRIM(@Prod_Name)), N'') = N''
    BEGIN
        RAISERROR(N'اسم الصنف مطلوب.', 16, 1);
        RETURN;
    END
    UPDATE dbo.Products
    SET Prod_Name = LTRIM(RTRIM(@Prod_Name)),
        Prod_Barcode = NULLIF(LTRIM(RTRIM(@Prod_Barcode)), N''),
        Prod_Ref = NULLIF(LTRIM(RTRIM(@Prod_Ref)), N'')
    WHERE Prod_ID = @Prod_ID;
END
GO

-- Acts on the group of @TargetProd_ID (products whose @FilterField equals @DuplicateGroupKey),
-- always keeping the target:
--   MERGE_ALL     the others' store stock, lines and units move to the target, then they go;
--   DELETE_EMPTY  the others with no sales, purchases, returns or stock are deleted;
--   RENAME_SMART  the others get a distinguishing suffix on that field (@NamingStrategy
--                 BARCODE_TAIL: the last 4 barcode digits when there is a barcode, else #n).
CREATE PROCEDURE dbo.sp_MergeDuplicateProducts
    @TargetProd_ID     int,
    @DuplicateGroupKey nvarchar(250),
    @FilterField       nvarchar(50) = N'Prod_Name',
    @MergeMode         nvarchar(50),
    @NamingStrategy    nvarchar(50) = N'BARCODE_TAIL',
    @UserName          nvarchar(250) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;

    -- a target already removed by an earlier call of the same clean-up leaves nothing to do
    IF NOT EXISTS (SELECT 1 FROM dbo.Products WHERE Prod_ID = @TargetProd_ID)
        RETURN;

    DECLARE @Others TABLE (RowNo int IDENTITY(1,1) PRIMARY KEY, Prod_ID int);
    INSERT INTO @Others (Prod_ID)
    SELECT Prod_ID
    FROM dbo.Products
    WHERE Prod_ID <> @TargetProd_ID
      AND LTRIM(RTRIM(CASE @FilterField WHEN N'Prod_Barcode' THEN Prod_Barcode
                                        WHEN N'Prod_Ref' THEN Prod_Ref
                                        ELSE Prod_Name END)) = LTRIM(RTRIM(@DuplicateGroupKey))
    ORDER BY Prod_ID;

    DECLARE @i int = 1, @n int = (SELECT COUNT(*) FROM @Others), @Src int;

    IF @MergeMode = N'DELETE_EMPTY'
    BEGIN
        BEGIN TRANSACTION;
        -- keep out of the list every product with lines or stock
        DELETE FROM @Others
        WHERE Prod_ID IN (SELECT Prod_ID FROM dbo.Sale_Details
                          UNION SELECT Prod_ID FROM dbo.Buy_Details
                          UNION SELECT Prod_ID FROM dbo.Returns_Details
                          UNION SELECT Prod_ID FROM dbo.Product_Qty WHERE Qty <> 0
                          UNION SELECT Prod_ID FROM dbo.Products WHERE Prod_Qty <> 0);
        DELETE FROM dbo.Product_Unit WHERE Prod_ID IN (SELECT Prod_ID FROM @Others);
        DELETE FROM dbo.Product_Qty WHERE Prod_ID IN (SELECT Prod_ID FROM @Others);
        DELETE FROM dbo.Products WHERE Prod_ID IN (SELECT Prod_ID FROM @Others);
        COMMIT TRANSACTION;
        RETURN;
    END

    IF @MergeMode = N'RENAME_SMART'
    BEGIN
        DECLARE @Old nvarchar(250), @New nvarchar(250), @Tail nvarchar(20);
        BEGIN TRANSACTION;
        WHILE @i <= @n
        BEGIN
            SELECT @Src = Prod_ID FROM @Others WHERE RowNo = @i;
            SELECT @Old = CASE @FilterField WHEN N'Prod_Barcode' THEN Prod_Barcode WHEN N'Prod_Ref' THEN Prod_Ref ELSE Prod_Name END,
                   @Tail = CASE WHEN @NamingStrategy = N'BARCODE_TAIL' AND @FilterField <> N'Prod_Barcode'
                                     AND LEN(LTRIM(RTRIM(ISNULL(Prod_Barcode, N'')))) > 0
                                THEN N'[' + RIGHT(LTRIM(RTRIM(Prod_Barcode)), 4) + N']'
                                ELSE N'(#' + CAST(@i AS nvarchar(10)) + N')' END
            FROM dbo.Products WHERE Prod_ID = @Src;
            SET @New = LTRIM(RTRIM(@Old)) + N' ' + @Tail;
            -- a suffix that still clashes falls back to the product id
            IF EXISTS (SELECT 1 FROM dbo.Products
                       WHERE CASE @FilterField WHEN N'Prod_Barcode' THEN Prod_Barcode WHEN N'Prod_Ref' THEN Prod_Ref ELSE Prod_Name END = @New)
                SET @New = LTRIM(RTRIM(@Old)) + N' (#' + CAST(@Src AS nvarchar(10)) + N')';

            IF @FilterField = N'Prod_Barcode'
                UPDATE dbo.Products SET Prod_Barcode = @New WHERE Prod_ID = @Src;
            ELSE IF @FilterField = N'Prod_Ref'
                UPDATE dbo.Products SET Prod_Ref = @New WHERE Prod_ID = @Src;
            ELSE
                UPDATE dbo.Products SET Prod_Name = @New WHERE Prod_ID = @Src;

            INSERT INTO dbo.Products_Qty_History
                (Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty, Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Notes)
            SELECT Prod_ID, NULL, NULL, NULL, 0, Prod_Qty, Prod_Qty, N'RENAME_DUPLICATE', @TargetProd_ID, @UserName,
                   @Old + N' -> ' + @New
            FROM dbo.Products WHERE Prod_ID = @Src;
            SET @i = @i + 1;
        END
        COMMIT TRANSACTION;
        RETURN;
    END

    IF @MergeMode = N'MERGE_ALL'
    BEGIN
        DECLARE @StoreRow int, @StoreID int, @Qty decimal(18,3), @AbsQty decimal(18,3), @Op nvarchar(20);
        DECLARE @Note nvarchar(max);
        BEGIN TRANSACTION;
        WHILE @i <= @n
        BEGIN
            SELECT @Src = Prod_ID FROM @Others WHERE RowNo = @i;
            SET @Note = N'دمج الصنف المكرر رقم ' + CAST(@Src AS nvarchar(20)) + N' في الصنف رقم ' + CAST(@TargetProd_ID AS nvarchar(20));

            -- store stock moves to the target
            SET @StoreRow = 0;
            WHILE 1 = 1
            BEGIN
                SELECT TOP 1 @StoreRow = ID, @StoreID = Store_ID, @Qty = Qty
                FROM dbo.Product_Qty WHERE Prod_ID = @Src AND ID > @StoreRow ORDER BY ID;
                IF @@ROWCOUNT = 0 BREAK;
                IF @Qty <> 0
                BEGIN
                    SET @AbsQty = ABS(@Qty);
                    SET @Op = CASE WHEN @Qty > 0 THEN N'ADD' ELSE N'SUBTRACT' END;
                    EXEC dbo.sp_AdjustProductStock
                        @Prod_ID = @TargetProd_ID, @Store_ID = @StoreID, @Unit_Name = NULL, @Qty = @AbsQty, @Operation = @Op,
                        @Doc_Type = N'MERGE_DUPLICATE', @Doc_ID = @Src, @User_Name = @UserName, @Notes = @Note;
                END
            END

            -- every line that named the duplicate now names the target
            UPDATE dbo.Sale_Details SET Prod_ID = @TargetProd_ID WHERE Prod_ID = @Src;
            UPDATE dbo.Buy_Details SET Prod_ID = @TargetProd_ID WHERE Prod_ID = @Src;
            UPDATE dbo.Returns_Details SET Prod_ID = @TargetProd_ID WHERE Prod_ID = @Src;
            UPDATE dbo.Sales_OnHold SET ProdID = @TargetProd_ID WHERE ProdID = @Src;
            UPDATE dbo.Products_FirstTirm_Details SET Prod_ID = @TargetProd_ID WHERE Prod_ID = @Src;
            UPDATE dbo.Employee_Purchase_Details SET Product_ID = @TargetProd_ID WHERE Product_ID = @Src;
            UPDATE dbo.SaleOfferDetails SET ProductId = @TargetProd_ID WHERE ProductId = @Src;
            UPDATE dbo.SupplierOrderDetails SET ProductId = @TargetProd_ID WHERE ProductId = @Src;
            UPDATE dbo.Pos_HoldOrderItems SET ProductId = @TargetProd_ID WHERE ProductId = @Src;
            UPDATE dbo.Stocktake_Detail SET Prod_ID = @TargetProd_ID WHERE Prod_ID = @Src;
            UPDATE dbo.OpeningBalance_Detail SET Prod_ID = @TargetProd_ID WHERE Prod_ID = @Src;
            UPDATE dbo.BulkPriceUpdateLogDetail SET Prod_ID = @TargetProd_ID WHERE Prod_ID = @Src;
            UPDATE dbo.Products_Qty_History SET Prod_ID = @TargetProd_ID WHERE Prod_ID = @Src;

            -- units the target lacks are kept for it (old lines may be in them)
            UPDATE dbo.Product_Unit SET Prod_ID = @TargetProd_ID
            WHERE Prod_ID = @Src
              AND Unit_Name NOT IN (SELECT Unit_Name FROM dbo.Product_Unit WHERE Prod_ID = @TargetProd_ID);

            DELETE FROM dbo.Product_Unit WHERE Prod_ID = @Src;
            DELETE FROM dbo.Product_Qty WHERE Prod_ID = @Src;
            DELETE FROM dbo.Products WHERE Prod_ID = @Src;
            SET @i = @i + 1;
        END
        COMMIT TRANSACTION;
        RETURN;
    END

    RAISERROR(N'طريقة المعالجة غير معروفة: %s', 16, 1, @MergeMode);
END
GO

-- ============================================================================================
-- Quantity and price checks (frmFixProductQty): @Mode Negative, Zero, All (store quantities),
-- ErrorQty (card total <> sum of stores; UNITPRICE = that sum), DiffPrice (card taxed price <>
-- sale unit's price; UNITPRICE = unit price), DiffPriceQty (card taxed price <> the store's;
-- UNITPRICE = store price)
-- ============================================================================================

CREATE PROCEDURE dbo.sp_Stock_FixQtySource
    @Mode    nvarchar(50) = N'Negative',
    @StoreID int = 1
AS
BEGIN
    SET NOCOUNT ON;

    IF @Mode = N'ErrorQty'
    BEGIN
        SELECT p.Prod_ID, p.Prod_Barcode, p.Prod_Name, p.Prod_Qty, p.Buy_Price, p.Sale_PriceByTax,
               ISNULL(s.StoresQty, 0) AS UNITPRICE, p.Sale_UnitName
        FROM dbo.Products p
        LEFT JOIN (SELECT Prod_ID, SUM(Qty) AS StoresQty FROM dbo.Product_Qty GROUP BY Prod_ID) s ON s.Prod_ID = p.Prod_ID
        WHERE p.Prod_Qty <> ISNULL(s.StoresQty, 0)
        ORDER BY p.Prod_Name;
        RETURN;
    END

    IF @Mode = N'DiffPrice'
    BEGIN
        SELECT p.Prod_ID, p.Prod_Barcode, p.Prod_Name, p.Prod_Qty, p.Buy_Price, p.Sale_PriceByTax,
               u.UnitSale_Price AS UNITPRICE, p.Sale_UnitName
        FROM dbo.Products p
        JOIN dbo.Product_Unit u ON u.Prod_ID = p.Prod_ID AND u.Unit_Name = p.Sale_UnitName
        WHERE ISNULL(u.UnitSale_Price, 0) <> ISNULL(p.Sale_PriceByTax, 0)
        ORDER BY p.Prod_Name;
        RETURN;
    END

    IF @Mode = N'DiffPriceQty'
    BEGIN
        SELECT p.Prod_ID, p.Prod_Barcode, p.Prod_Name, q.Qty AS Prod_Qty, p.Buy_Price, p.Sale_PriceByTax,
               q.Sale_PriceByTax AS UNITPRICE, p.Sale_UnitName
        FROM dbo.Products p
        JOIN dbo.Product_Qty q ON q.Prod_ID = p.Prod_ID AND q.Store_ID = @StoreID
        WHERE ISNULL(q.Sale_PriceByTax, 0) <> ISNULL(p.Sale_PriceByTax, 0)
        ORDER BY p.Prod_Name;
        RETURN;
    END

    -- Negative, Zero, All: the store's quantity per product (no row counts as 0)
    SELECT p.Prod_ID, p.Prod_Barcode, p.Prod_Name, ISNULL(q.Qty, 0) AS Prod_Qty, p.Buy_Price, p.Sale_PriceByTax,
           q.Sale_PriceByTax AS UNITPRICE, p.Sale_UnitName
    FROM dbo.Products p
    LEFT JOIN (SELECT Prod_ID, SUM(Qty) AS Qty, MAX(Sale_PriceByTax) AS Sale_PriceByTax
               FROM dbo.Product_Qty WHERE Store_ID = @StoreID GROUP BY Prod_ID) q ON q.Prod_ID = p.Prod_ID
    WHERE (@Mode = N'Negative' AND ISNULL(q.Qty, 0) < 0)
       OR (@Mode = N'Zero' AND ISNULL(q.Qty, 0) = 0)
       OR (@Mode NOT IN (N'Negative', N'Zero'))
    ORDER BY p.Prod_Name;
END
GO

-- The older copy of the screen (frmFixProductQty.2) calls it by this name.
CREATE PROCEDURE dbo.sp_fixQtySource
    @Mode    nvarchar(50) = N'Negative',
    @StoreID int = 1
AS
BEGIN
    SET NOCOUNT ON;
    EXEC dbo.sp_Stock_FixQtySource @Mode = @Mode, @StoreID = @StoreID;
END
GO

-- ============================================================================================
-- Stock value reports; quantities in the smallest unit, prices brought to that unit by the
-- QtyInMain of the unit they are quoted in (buy price: Buy_UnitName, sale price: Sale_UnitName)
-- ============================================================================================

-- frmStockCostRPT: @CalcMode 'COST' or 'SALE' decides what TotalValue is priced at.
CREATE PROCEDURE dbo.GetProductsStockValuationProc
    @CalcMode nvarchar(10) = N'COST'
AS
BEGIN
    SET NOCOUNT ON;
    SELECT v.Prod_ID, v.Prod_Name, v.Buy_UnitName, v.Small_UnitName, v.Prod_Qty, v.BuyPricePerSmallUnit, v.Sale_PriceByTax,
           CAST(v.Prod_Qty * CASE WHEN @CalcMode = N'SALE' THEN v.SalePricePerSmallUnit ELSE v.BuyPricePerSmallUnit END
                AS decimal(18,3)) AS TotalValue
    FROM (
        SELECT p.Prod_ID,
               p.Prod_Name,
               p.Buy_UnitName,
               ISNULL((SELECT TOP 1 u.Unit_Name FROM dbo.Product_Unit u WHERE u.Prod_ID = p.Prod_ID ORDER BY u.QtyInMain, u.ID),
                      p.Main_UnitName) AS Small_UnitName,
               p.Prod_Qty,
               CAST(ISNULL(p.Buy_Price, 0) / dbo.fn_GetProdSmallUnitQty(p.Prod_ID, p.Buy_UnitName, 1) AS decimal(18,3)) AS BuyPricePerSmallUnit,
               ISNULL(p.Sale_PriceByTax, 0) AS Sale_PriceByTax,
               CAST(ISNULL(p.Sale_PriceByTax, 0) / dbo.fn_GetProdSmallUnitQty(p.Prod_ID, p.Sale_UnitName, 1) AS decimal(18,3)) AS SalePricePerSmallUnit
        FROM dbo.Products p
        WHERE p.Prod_Qty > 0
    ) AS v
    ORDER BY v.Prod_Name;
END
GO

-- frmInventoryValuation: one row per product and store; @StoreID / @GroupID 0 = all.
CREATE PROCEDURE dbo.sp_GetInventoryValuation
    @StoreID int = 0,
    @GroupID int = 0
AS
BEGIN
    SET NOCOUNT ON;
    SELECT v.*,
           v.Current_Qty * v.Buy_Price AS Total_Cost_Value,
           v.Current_Qty * v.Sale_Price AS Total_Retail_Value,
           v.Current_Qty * (v.Sale_Price - v.Buy_Price) AS Expected_Profit
    FROM (
        SELECT p.Prod_ID,
               ISNULL(p.Prod_Barcode, N'') AS Barcode,
               p.Prod_Name,
               p.MainGroup_ID AS Group_ID,
               ISNULL(g.Group_Name, N'غير محدد') AS Group_Name,
               q.Store_ID,
               ISNULL(s.Store_Name, q.Store_Name) AS Store_Name,
               ISNULL((SELECT TOP 1 u.Unit_Name FROM dbo.Product_Unit u WHERE u.Prod_ID = p.Prod_ID ORDER BY u.QtyInMain, u.ID),
                      p.Main_UnitName) AS Unit_Name,
               q.Qty AS Current_Qty,
               CAST(ISNULL(p.Buy_Price, 0) / dbo.fn_GetProdSmallUnitQty(p.Prod_ID, p.Buy_UnitName, 1) AS decimal(18,3)) AS Buy_Price,
               CAST(ISNULL(p.Sale_Price, 0) / dbo.fn_GetProdSmallUnitQty(p.Prod_ID, p.Sale_UnitName, 1) AS decimal(18,3)) AS Sale_Price
        FROM dbo.Product_Qty q
        JOIN dbo.Products p ON p.Prod_ID = q.Prod_ID
        LEFT JOIN dbo.Stores s ON s.Store_ID = q.Store_ID
        LEFT JOIN dbo.Items_Group g ON g.Group_ID = p.MainGroup_ID
        WHERE (ISNULL(@StoreID, 0) = 0 OR q.Store_ID = @StoreID)
          AND (ISNULL(@GroupID, 0) = 0 OR p.MainGroup_ID = @GroupID)
    ) AS v
    ORDER BY v.Store_Name, v.Prod_Name;
END
GO

-- frmStoreReports balances tab: each store row with the product's total; @Store_ID NULL = all.
-- The unit column (Buy_UnitName, as the grid names it) holds the smallest unit the quantities are in.
CREATE PROCEDURE dbo.sp_GetStoreInventorySummary
    @Store_ID int = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT v.*,
           v.Store_Qty * v.Buy_Price AS Total_Buy_Value,
           v.Store_Qty * v.Sale_Price AS Total_Sale_Value
    FROM (
        SELECT q.Store_ID,
               ISNULL(s.Store_Name, q.Store_Name) AS Store_Name,
               p.Prod_ID,
               p.Prod_Barcode,
               p.Prod_Name,
               p.Prod_Ref,
               q.Qty AS Store_Qty,
               p.Prod_Qty AS Global_Qty,
               ISNULL((SELECT TOP 1 u.Unit_Name FROM dbo.Product_Unit u WHERE u.Prod_ID = p.Prod_ID ORDER BY u.QtyInMain, u.ID),
                      p.Main_UnitName) AS Buy_UnitName,
               CAST(ISNULL(p.Buy_Price, 0) / dbo.fn_GetProdSmallUnitQty(p.Prod_ID, p.Buy_UnitName, 1) AS decimal(18,3)) AS Buy_Price,
               CAST(ISNULL(p.Sale_Price, 0) / dbo.fn_GetProdSmallUnitQty(p.Prod_ID, p.Sale_UnitName, 1) AS decimal(18,3)) AS Sale_Price
        FROM dbo.Product_Qty q
        JOIN dbo.Products p ON p.Prod_ID = q.Prod_ID
        LEFT JOIN dbo.Stores s ON s.Store_ID = q.Store_ID
        WHERE @Store_ID IS NULL OR q.Store_ID = @Store_ID
    ) AS v
    ORDER BY v.Store_Name, v.Prod_Name;
END
GO
