namespace DrataLio.Tests {
public class ProbeAdmin { [Xunit.Fact] public void P() => Ui.Run(async () => { await StartTests.LoginAsAdmin();
 System.Func<System.Windows.Forms.Form>[] fs = { () => new Forms.AdminTools.frmFixProductQty(), () => new Forms.AdminTools.frmFixProductQtyLog(), () => new Forms.AdminTools.frmCheckProdDuplicates(), () => new Forms.AdminTools.frmProductQtyHistory(), () => new Forms.AdminTools.frmPrinterAdvanced(), () => new Forms.AdminTools.frmPrepairDb(), () => new Forms.Expenses.frmExpenseReports(), () => new Forms.Employee.frmEmployeeReports(), () => new Forms.Employee.frmEmployeePurchases(), () => new Forms.frmCheckForUpdate(), () => new Forms.AdminTools.frmUpdateChecker() };
 foreach (var f in fs) { try { var x = f(); x.Show(); await System.Threading.Tasks.Task.Delay(1500); System.Console.WriteLine("PROBE OK " + x.GetType().Name); } catch (System.Exception ex) { System.Console.WriteLine("PROBE FAIL " + ex.ToString().Split('\n')[0] + " | " + ex.StackTrace?.Split('\n')[0]); } }
 }); }
}
