-- DrataLio schema: the older names that frmEmployeePayMosta7aqat and frmDeleteFromDatabase use, as
-- views over the tables that hold those rows now, so that they and the newer screens see the same
-- rows; an INSTEAD OF trigger takes a write where the view alone can't.

CREATE VIEW dbo.Employee
AS
SELECT Employee_ID AS Emp_ID, Employee_Name AS Emp_Name
FROM dbo.Employees;
GO

-- one row per advance (Solfa) and per goods withdrawal (Borrow, the total of its lines); Pay 'NO' until settled
CREATE VIEW dbo.Employee_deductions
AS
SELECT Advance_ID, CAST(NULL AS int) AS Purchase_ID, Employee_ID AS Emp_ID, Amount AS Solfa, CAST(0 AS decimal(18,2)) AS Borrow,
       CASE WHEN Is_Settled = 1 THEN 'YES' ELSE 'NO' END AS Pay
FROM dbo.Employee_Advances
UNION ALL
SELECT NULL, p.Purchase_ID, p.Employee_ID, 0, ISNULL((SELECT SUM(d.Total_Price) FROM dbo.Employee_Purchase_Details d WHERE d.Purchase_ID = p.Purchase_ID), 0),
       CASE WHEN p.Is_Settled = 1 THEN 'YES' ELSE 'NO' END
FROM dbo.Employee_Purchases p;
GO

-- Pay = 'YES' settles the advance or the withdrawal; one already settled keeps its date
CREATE TRIGGER dbo.Employee_deductions_Update ON dbo.Employee_deductions
INSTEAD OF UPDATE
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE a SET Is_Settled = 1, Settled_Date = GETDATE()
    FROM dbo.Employee_Advances a JOIN inserted i ON i.Advance_ID = a.Advance_ID
    WHERE i.Pay = 'YES' AND a.Is_Settled = 0;
    UPDATE p SET Is_Settled = 1
    FROM dbo.Employee_Purchases p JOIN inserted i ON i.Purchase_ID = p.Purchase_ID
    WHERE i.Pay = 'YES' AND p.Is_Settled = 0;
END
GO

CREATE TRIGGER dbo.Employee_deductions_Delete ON dbo.Employee_deductions
INSTEAD OF DELETE
AS
BEGIN
    SET NOCOUNT ON;
    DELETE a FROM dbo.Employee_Advances a JOIN deleted x ON x.Advance_ID = a.Advance_ID;
    DELETE d FROM dbo.Employee_Purchase_Details d JOIN deleted x ON x.Purchase_ID = d.Purchase_ID;
    DELETE p FROM dbo.Employee_Purchases p JOIN deleted x ON x.Purchase_ID = p.Purchase_ID;
END
GO

-- each employee's unsettled sums
CREATE VIEW dbo.Employee_Money_Deductions
AS
SELECT Emp_ID, SUM(Solfa) AS AllSolfa, SUM(Borrow) AS AllBorrow
FROM dbo.Employee_deductions
WHERE Pay = 'NO'
GROUP BY Emp_ID;
GO

-- the sums follow from the unsettled rows of Employee_deductions, and the screens write here only
-- after settling or deleting those: nothing is left to change
CREATE TRIGGER dbo.Employee_Money_Deductions_Write ON dbo.Employee_Money_Deductions
INSTEAD OF UPDATE, DELETE
AS
SET NOCOUNT ON;
GO

-- unsettled advances
CREATE VIEW dbo.Employee_Solfa
AS
SELECT Advance_ID, Employee_ID AS Emp_ID, Advance_Date, Amount AS Solfa, Notes
FROM dbo.Employee_Advances
WHERE Is_Settled = 0;
GO

-- lines of unsettled goods withdrawals
CREATE VIEW dbo.Employee_BorrowItems
AS
SELECT d.Detail_ID, p.Employee_ID AS Emp_ID, d.Product_ID, d.Unit_Name, d.Quantity, d.Unit_Price, d.Total_Price
FROM dbo.Employee_Purchase_Details d
JOIN dbo.Employee_Purchases p ON p.Purchase_ID = d.Purchase_ID
WHERE p.Is_Settled = 0;
GO

CREATE TRIGGER dbo.Employee_BorrowItems_Delete ON dbo.Employee_BorrowItems
INSTEAD OF DELETE
AS
BEGIN
    SET NOCOUNT ON;
    DELETE d FROM dbo.Employee_Purchase_Details d JOIN deleted x ON x.Detail_ID = d.Detail_ID;
END
GO

CREATE VIEW dbo.Employee_SalaryCashout
AS
SELECT Payroll_ID, Employee_ID AS Emp_ID, Payment_Date, Net_Salary
FROM dbo.Employee_Payroll;
GO

-- supplier orders; deleting an order deletes its lines too
CREATE VIEW dbo.Buy_Order
AS
SELECT OrderId, OrderDate, SupplierId, TotalAmount, Status
FROM dbo.SupplierOrders;
GO

CREATE TRIGGER dbo.Buy_Order_Delete ON dbo.Buy_Order
INSTEAD OF DELETE
AS
BEGIN
    SET NOCOUNT ON;
    DELETE d FROM dbo.SupplierOrderDetails d JOIN deleted x ON x.OrderId = d.OrderId;
    DELETE o FROM dbo.SupplierOrders o JOIN deleted x ON x.OrderId = o.OrderId;
END
GO

-- physical stocktake lines and counts
CREATE VIEW dbo.RealyGard_Details
AS
SELECT Detail_ID, Stocktake_ID, Prod_ID, System_Qty, Counted_Qty, Variance_Qty
FROM dbo.Stocktake_Detail;
GO

CREATE VIEW dbo.ActualInventoryCount
AS
SELECT Stocktake_ID, Stocktake_Date, Store_ID, Status
FROM dbo.Stocktake_Header;
GO

-- period totals: nothing in the program writes or reads their rows; frmDeleteFromDatabase clears them
CREATE TABLE dbo.Total_Period (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY
);
GO

CREATE TABLE dbo.Total_Period_Nums (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY
);
GO
