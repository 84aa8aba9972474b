/*
 * Opens the main window and clicks every menu entry: each dropdown item, or the top item itself
 * when it has none. Each click opens a modal dialog that would block, so a timer records each open
 * dialog's type name and closes it. The test then checks that the screens opened in menu order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Theologue.Tests
{
    public class MainWindowTest : ScreenTest
    {
        [Fact]
        public void EachMenuItemOpensItsScreen()
        {
            var main = new Form1();
            main.Show();
            var opened = new List<string>();
            // Each screen opens as a dialog: the timer notes and closes it, so that the click returns.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // ToList takes a copy first, because closing a form changes OpenForms during the
                // loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                {
                    opened.Add(dialog.GetType().Name);
                    dialog.Close();
                }
            };
            timer.Start();
            foreach (ToolStripMenuItem menu in Field<MenuStrip>(main, "menuStrip1").Items)
                foreach (ToolStripMenuItem item in menu.DropDownItems.Count > 0 ? menu.DropDownItems.Cast<ToolStripMenuItem>() : new[] { menu })
                    item.PerformClick();
            timer.Stop();

            Assert.Equal(new[] { "baseInfo", "FrmDepartment", "Researcher", "FrmDars", "Dars_User", "Suggest",
                "ReportUser", "ReportSuggest", "ReportNomre", "FrmNoTheologue" }, opened);
        }
    }
}
