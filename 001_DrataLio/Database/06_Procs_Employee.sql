-- DrataLio schema: procedures for employees (each written from its callers in 001_DrataLio/src).

-- Employee account statement (frmEmployeeReports, statement tab): advances and goods taken are
-- debits, a payroll's earned salary (basic + additions - deductions) is a credit and the net paid
-- out is a debit, so the running balance returns to 0 after each salary that settles everything.
CREATE PROCEDURE dbo.sp_GetEmployeeAccountStatement
    @Emp_ID   int = NULL,
    @DateFrom datetime,
    @DateTo   datetime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.Trans_Date, t.Trans_Type, e.Employee_Name, t.Reference_ID, t.Description, t.Credit, t.Debit,
           SUM(t.Credit - t.Debit) OVER (PARTITION BY t.Employee_ID ORDER BY t.Trans_Date, t.Sort, t.Reference_ID
                                         ROWS UNBOUNDED PRECEDING) AS Running_Balance,
           t.Created_By
    FROM (
        SELECT a.Employee_ID, a.Advance_Date AS Trans_Date, 1 AS Sort, N'سلفة' AS Trans_Type, a.Advance_ID AS Reference_ID,
               ISNULL(a.Notes, N'') AS Description, CAST(0 AS decimal(18,2)) AS Credit, a.Amount AS Debit, a.Creditor_Name AS Created_By
        FROM dbo.Employee_Advances a
        UNION ALL
        SELECT p.Employee_ID, p.Purchase_Date, 2, N'مسحوبات بضاعة', p.Purchase_ID, ISNULL(p.Notes, N''), 0,
               ISNULL((SELECT SUM(d.Total_Price) FROM dbo.Employee_Purchase_Details d WHERE d.Purchase_ID = p.Purchase_ID), 0), NULL
        FROM dbo.Employee_Purchases p
        UNION ALL
        SELECT r.Employee_ID, r.Payment_Date, 3, N'استحقاق راتب', r.Payroll_ID,
               N'راتب شهر ' + CAST(r.Payroll_Month AS nvarchar(10)) + N'/' + CAST(r.Payroll_Year AS nvarchar(10)),
               ISNULL(r.Basic_Salary, 0) + ISNULL(r.Additions, 0) - ISNULL(r.Deductions, 0), 0, r.Created_By
        FROM dbo.Employee_Payroll r
        UNION ALL
        SELECT r.Employee_ID, r.Payment_Date, 4, N'صرف راتب', r.Payroll_ID, ISNULL(r.Notes, N''), 0, ISNULL(r.Net_Salary, 0), r.Created_By
        FROM dbo.Employee_Payroll r
    ) t
    LEFT JOIN dbo.Employees e ON e.Employee_ID = t.Employee_ID
    WHERE (@Emp_ID IS NULL OR t.Employee_ID = @Emp_ID)
      AND t.Trans_Date >= @DateFrom AND t.Trans_Date <= @DateTo
    ORDER BY t.Employee_ID, t.Trans_Date, t.Sort, t.Reference_ID;
END
GO
