namespace DrataLio.RPT
{
    /// <summary>
    /// Suppliers the shop still owes: the opening balance and unpaid amounts of purchase invoices
    /// (Suppliers_Money) less later payments by voucher (Suppliers_Paid); the customers' summary
    /// over the supplier tables.
    /// </summary>
    public class RPT_SuppliersDebtSummary : RPT_CustomersDebtSummary
    {
        protected override string DocTitle => "ملخص ديون الموردين";

        protected override string DocSql => @"
            SELECT t.Party_ID, t.Party_Name, t.Phone, t.Total_Due, t.Total_Paid, t.Total_Due - t.Total_Paid AS Balance
            FROM (SELECT s.Sup_ID AS Party_ID, s.Sup_Name AS Party_Name, s.Sup_Phone AS Phone,
                         ISNULL(s.Account, 0) + ISNULL((SELECT SUM(m.Remaining_Money) FROM dbo.Suppliers_Money m WHERE m.Sup_Name = s.Sup_Name), 0) AS Total_Due,
                         ISNULL((SELECT SUM(p.Paid_Money) FROM dbo.Suppliers_Paid p WHERE p.Sup_Name = s.Sup_Name AND p.PV_ID IS NOT NULL), 0) AS Total_Paid
                  FROM dbo.Suppliers s) t
            WHERE t.Total_Due - t.Total_Paid > 0
            ORDER BY Balance DESC";
    }
}
