namespace DrataLio
{
    /// <summary>Stocktake value differences (frmGardValues): rows and connection set by the caller.</summary>
    public class RptGardValues : CrystalDecisions.CrystalReports.Engine.ReportClass { }
}
