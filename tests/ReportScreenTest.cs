/*
 * Seeds three levels, one seminary and three researchers, one with no seminary. Each test opens a
 * report screen and compares its grid rows, with the cells of the named columns joined by "|".
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Theologue.Tests
{
    public class ReportScreenTest : ScreenTest
    {
        public ReportScreenTest()
        {
            Sql("INSERT INTO Base (nameBase) VALUES (@p0), (@p1), (@p2)", "مقدمات", "سطح یک", "سطح دو");
            Sql("INSERT INTO Department (nameDepartment) VALUES (@p0)", "قم");
            Sql("INSERT INTO [User] (name, family, idBase, idDepartment) VALUES (@p0, @p1, 2, 1), (@p2, @p3, 2, NULL), (@p4, @p5, 1, 1)",
                "علی", "رضایی", "حسن", "کریمی", "رضا", "احمدی");
        }

        /// <summary>
        /// Cells are found by their bound column, so the output follows the order of the names
        /// passed, not the grid's column order.
        /// </summary>
        static string[] Shown(Form form, params string[] columns)
        {
            form.Show();
            return Field<DataGridView>(form, form is FrmNoTheologue ? "dataGridView1" : "crystalReportViewer1").Rows.Cast<DataGridViewRow>()
                .Select(row => string.Join("|", columns.Select(column => row.Cells.Cast<DataGridViewCell>().Single(cell => cell.OwningColumn.DataPropertyName == column).Value))).ToArray();
        }

        [Fact]
        public void ReportUserListsEveryResearcherWithTheirLevelAndSeminary()
        {
            // The researcher with no seminary is still listed, with an empty last field.
            Assert.Equal(new[] { "علی|رضایی|سطح یک|قم", "حسن|کریمی|سطح یک|", "رضا|احمدی|مقدمات|قم" },
                Shown(new ReportUser(), "name", "family", "nameBase", "nameDepartment"));
        }

        [Fact]
        public void ReportSuggestListsEachSubjectWithItsResearcher()
        {
            Sql("INSERT INTO Suggest (idUser, subject) VALUES (2, @p0), (1, @p1), (2, @p2)", "فقه معاصر", "اخلاق", "فلسفه");
            Assert.Equal(new[] { "فقه معاصر|حسن|کریمی", "اخلاق|علی|رضایی", "فلسفه|حسن|کریمی" },
                Shown(new ReportSuggest(), "subject", "name", "family"));
        }

        [Fact]
        public void FrmNoTheologueCountsTheStudentsOfEachLevel()
        {
            // The third level has no students and still appears, with 0.
            Assert.Equal(new[] { "مقدمات|1", "سطح یک|2", "سطح دو|0" }, Shown(new FrmNoTheologue(), "nameBase", "tedad"));
        }
    }
}
