namespace DrataLio
{
    /// <summary>Expense totals by type (frmTotalDeserve): rows, "From"/"To" and connection set by the caller.</summary>
    public class RptTotalDeserved : CrystalDecisions.CrystalReports.Engine.ReportClass { }
}
