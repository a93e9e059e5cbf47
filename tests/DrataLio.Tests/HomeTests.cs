using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DrataLio.Tests
{
    public class HomeTests
    {
        [Fact]
        public void Explore() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            await Ui.Until(() => main.MdiChildren.OfType<frmMainMenu>().Any());
            var menu = main.MdiChildren.OfType<frmMainMenu>().Single();
            await System.Threading.Tasks.Task.Delay(5000);
            foreach (var n in new[] { "lblTotalSale", "lblGrow", "lblTotalExpenses", "lblTotalBuy", "lblTotalItemsCost", "lblItem1", "lblCountLow", "lblCountHigh", "lblLow1", "lblHigh1", "lblBuy1", "lblCurrSale" })
                Console.WriteLine(n + " = " + Ui.Get<Control>(menu, n).Text);
        });
    }
}
