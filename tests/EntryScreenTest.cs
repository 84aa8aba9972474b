/*
 * Tests each data-entry screen by round trip through the ScreenTest helpers. KeepsRows adds two
 * rows, saves, changes the first, deletes the second, saves again and reopens the screen. Screens
 * whose rows point at another table get that row saved first, and Shown checks that the grid
 * displays its name rather than the id. The last test enters grades on Dars_User and checks that
 * ReportNomre reports them, before and after one grade is edited.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Theologue.Tests
{
    public class EntryScreenTest : ScreenTest
    {
        [Fact]
        public void BaseInfoKeepsTheLevels()
        {
            KeepsRows<baseInfo>(new object[] { "مقدمات" }, new object[] { "سطح یک" }, "nameBase", "سطح دو");
        }

        [Fact]
        public void FrmDepartmentKeepsTheSeminaries()
        {
            KeepsRows<FrmDepartment>(new object[] { "قم" }, new object[] { "مشهد" }, "nameDepartment", "اصفهان");
        }

        [Fact]
        public void FrmDarsKeepsTheCoursesWithTheirLevelByName()
        {
            // In the new database the saved level is row 1, which is what the 1s in the course
            // rows refer to.
            Save<baseInfo>(form => Add(form, "سطح یک"));
            FrmDars shown = KeepsRows<FrmDars>(new object[] { "فقه", 1, 1 }, new object[] { "اصول", 2, 1 }, "namedars", "منطق");
            Assert.Equal("سطح یک", Shown(shown, "idBaseColumn"));
        }

        [Fact]
        public void ResearcherKeepsTheResearchersWithLevelAndSeminaryByName()
        {
            Save<baseInfo>(form => Add(form, "سطح یک"));
            Save<FrmDepartment>(form => Add(form, "قم"));
            Researcher shown = KeepsRows<Researcher>(new object[] { "علی", "رضایی", "11", "محمد", "p1", "0251", "قم، خیابان صفائیه", 1, 1 },
                new object[] { "حسن", "کریمی", "22", "احمد", "p2", "0252", "", 1, 1 }, "family", "رضوی");
            Assert.Equal("سطح یک", Shown(shown, "idBaseColumn"));
            Assert.Equal("قم", Shown(shown, "idDepartmentColumn"));

            var report = new ReportNomre();
            report.Show();
            ComboBox students = Field<ComboBox>(report, "cmbUser");
            // Only the researcher kept by KeepsRows is offered, under the changed family name,
            // with name and family joined by three spaces.
            Assert.Equal(new[] { "علی   رضوی" }, students.Items.Cast<object>().Select(students.GetItemText));
        }

        [Fact]
        public void SuggestKeepsTheTopicsWithTheirResearcherByName()
        {
            Sql("INSERT INTO [User] (name, family) VALUES (@p0, @p1)", "علی", "رضایی");
            Suggest shown = KeepsRows<Suggest>(new object[] { 1, "فقه معاصر" }, new object[] { 1, "اخلاق" }, "subject", "فلسفه");
            Assert.Equal("علی   رضایی", Shown(shown, "idUserColumn"));
        }

        [Fact]
        public void GradesEnteredInDarsUserAreReportedByReportNomre()
        {
            Sql("INSERT INTO [User] (name, family) VALUES (@p0, @p1), (@p2, @p3)", "علی", "رضایی", "حسن", "کریمی");
            Sql("INSERT INTO Dars (namedars, term) VALUES (@p0, 1), (@p1, 2)", "فقه", "اصول");
            Save<Dars_User>(form =>
            {
                // Values are student, course, year and grade. The third row is another year and
                // the fourth another student, so neither belongs in student 1's 1395 report.
                Add(form, 1, 1, 1395, 18);
                Add(form, 1, 2, 1395, 15);
                Add(form, 1, 1, 1396, 10);
                Add(form, 2, 2, 1395, 12);
            });
            var report = new ReportNomre();
            report.Show();
            Assert.Equal(new[] { "فقه 18", "اصول 15" }, ShowGrades(report, 1, "1395"));
            // The average is (18 + 15) / 2 = 16.5.
            Assert.Equal("16.5", Field<Label>(report, "label2").Text);

            // Rows[1] is the second grade entered (student 1, course 2, 1395), changed from 15 to
            // 17.
            DataTable grades = Save<Dars_User>(form => Rows(form).Rows[1]["Nomre"] = 17);
            // The edit neither adds nor drops rows.
            Assert.Equal(4, grades.Rows.Count);
            Assert.Equal(new[] { "فقه 18", "اصول 17" }, ShowGrades(report, 1, "1395"));
            // (18 + 17) / 2 = 17.5.
            Assert.Equal("17.5", Field<Label>(report, "label2").Text);
            Assert.Equal(new[] { "اصول 12" }, ShowGrades(report, 2, "1395"));
        }
    }
}
