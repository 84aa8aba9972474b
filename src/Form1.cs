/*
 * Main window whose menu items each open one other form. Every handler creates a new form instance
 * and shows it modally with ShowDialog. The main form waits until that form closes, and no form
 * state carries over from one click to the next.
 */
using System;
using System.Windows.Forms;

namespace Theologue
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Builds the menu strip and wires each menu item's Click to the handlers below; it
            // must run before the menu is used.
            InitializeComponent();

        }

        private void اطلاعاتپایهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // A fresh instance is made on each click; the dialog is not kept in a field.
            baseInfo bi = new baseInfo();
            bi.ShowDialog();
        }

        private void حوزهعلمیهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDepartment fd = new FrmDepartment();
            fd.ShowDialog();
        }

        private void مشخصاتپژوهشگرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Researcher res = new Researcher();
            res.ShowDialog();
        }

        private void مشخصاتدرسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDars fd = new FrmDars();
            fd.ShowDialog();
        }

        private void دروسپژوهشگرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dars_User du = new Dars_User();
            du.ShowDialog();
        }

        private void پیشنهادموضوعاتتحقیقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Suggest s = new Suggest();
            s.ShowDialog();
        }

        private void گزارشپژوهشگرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReportUser ru = new ReportUser();
            ru.ShowDialog();
        }

        private void گزارشپیشنهادموضوعاتتحقیقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReportSuggest rs = new ReportSuggest();
            rs.ShowDialog();
        }

        private void گزارشازنمراتسالتحصیلیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReportNomre rn = new ReportNomre();
            rn.ShowDialog();
        }

        private void گزارشازتعدادطلابهرپایهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same create-then-ShowDialog pattern as the other handlers; control returns here only
            // after the dialog closes.
            FrmNoTheologue fnt = new FrmNoTheologue();
            fnt.ShowDialog();
        }
     
    }
}
