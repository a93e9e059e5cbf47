/*
 * Republishes the Others profits report form here, adding no behavior.
 */
using System.Windows.Forms;
using DrataLio.Forms.Others;

namespace DrataLio.Forms
{
    /// <summary>
    /// The Others qualifier is needed, since the bare name means this class.
    /// </summary>
    public class frmProfitsReport : Others.frmProfitsReport
    {
        public frmProfitsReport()
        {
        }
    }
}
