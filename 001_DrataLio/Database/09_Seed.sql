-- DrataLio schema: the rows a new shop needs (permissions come from clsPermissionRegistry's sync)

INSERT INTO dbo.Company_Info (Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2, Bill_Caption, Qr_Code)
VALUES (NULL, N'اسم المحل', N'العنوان', N'0', N'0', N'شكراً لزيارتكم', NULL);
GO

-- base currency first; Curr_Factor of the second is units per one base unit
INSERT INTO dbo.Currency (Curr_ID, Curr_Name, Curr_Factor, Curr_Type) VALUES (1, N'دولار', 1, N'عملة اساسية');
INSERT INTO dbo.Currency (Curr_ID, Curr_Name, Curr_Factor, Curr_Type) VALUES (2, N'ليرة لبنانية', 89500, N'عملة ثانية');
GO

INSERT INTO dbo.Stores (Store_ID, Store_Name) VALUES (1, N'المخزن الرئيسي');
GO

INSERT INTO dbo.SafeMoney (Safe_ID, Safe_Name, AccountType) VALUES (1, N'الخزنة الرئيسية', 1);
INSERT INTO dbo.Safe_Balance (Safe_ID, Safe_Money) VALUES (1, 0);
GO

INSERT INTO dbo.Units_Type (Unit_ID, Unit_Name) VALUES (1, N'قطعة');
GO

INSERT INTO dbo.Items_Group (Group_ID, Group_Name, IsActive, DisplayOrder) VALUES (1, N'مجموعة رئيسية', 1, 0);
INSERT INTO dbo.Items_SupGroup (Group_ID, MainGroupID, Group_Name, IsActive, DisplayOrder) VALUES (1, 1, N'مجموعة فرعية', 1, 0);
GO

INSERT INTO dbo.Customers (Cust_ID, Cust_Name, Cust_Phone, Cust_Address, Notes, Account) VALUES (1, N'CASH', N'0', N'0', N'0', 0);
INSERT INTO dbo.Suppliers (Sup_ID, Sup_Name, Sup_Phone, Sup_Address, Notes, Account) VALUES (1, N'CASH SUP', N'0', N'0', N'0', 0);
GO

INSERT INTO dbo.ExpenseTypes (ExpenseTypeName) VALUES (N'مصروفات عامة');
GO

-- the super admin; Password is frmLogin.HashPassword('admin') (SHA-256, lowercase hex)
INSERT INTO dbo.Users (User_ID, User_Named, [Password], [Type], Safe_ID, Profit, User_Barcode, Discount)
VALUES (101, N'admin', N'8c6976e5b5410415bde908bd4dee15dfb167a9c873fc4bb8a81f6f2ab448a918', N'مدير النظام', 1, 0, N'10732875880101', 100);
GO
