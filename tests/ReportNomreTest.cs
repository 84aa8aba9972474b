using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Theologue.Tests
{
    public class ReportNomreTest : ScreenTest
    {
        [Fact]
        public void ShowsTheChosenStudentsGradesOfTheYearAndTheirAverage()
        {
            Sql("INSERT INTO Base (nameBase) VALUES (@p0)", "سطح یک");
            Sql("INSERT INTO [User] (name, family) VALUES (@p0, @p1), (@p2, @p3)", "علی", "رضایی", "حسن", "کریمی");
            Sql("INSERT INTO Dars (namedars, term, idBase) VALUES (@p0, 1, 1), (@p1, 2, NULL)", "فقه", "اصول");
            Sql("INSERT INTO DarsUser (idUser, idDars, year, Nomre) VALUES (1, 1, 1395, 18), (1, 2, 1395, 15), (1, 1, 1396, 10), (2, 2, 1395, 12)");
            var form = new ReportNomre();
            form.Show();

            Assert.Equal(new[] { "علی   رضایی", "حسن   کریمی" }, Field<ComboBox>(form, "cmbUser").Items.Cast<object>().Select(Field<ComboBox>(form, "cmbUser").GetItemText));
            // The student shown first is reported without being chosen again.
            Assert.Equal(new[] { "فقه 18", "اصول 15" }, ShowGrades(form, null, "1395"));
            Assert.Equal("16.5", Field<Label>(form, "label2").Text);
            // The course's level comes with it, and a course with no level is still reported.
            Assert.Equal(new object[] { "سطح یک", null }, Field<DataGridView>(form, "crystalReportViewer1").Rows.Cast<DataGridViewRow>().Select(row => row.Cells["nameBase"].Value is string name ? name : null));
            Assert.Equal(new[] { "فقه 10" }, ShowGrades(form, 1, "1396"));
            Assert.Equal(new[] { "اصول 12" }, ShowGrades(form, 2, "1395"));
            Assert.Equal("12", Field<Label>(form, "label2").Text);
            // A year box left empty reports no grades and no average, and does not crash.
            Assert.Empty(ShowGrades(form, 1, ""));
            Assert.Equal("", Field<Label>(form, "label2").Text);
        }
    }
}
