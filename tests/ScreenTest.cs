using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// DataDirectory, and so the database, is the whole program's: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Theologue.Tests
{
    /// <summary>
    /// Each test on a database of its own: DataDirectory is a new temporary folder beside the schema
    /// script, and the database is made there when a screen first opens it.
    /// </summary>
    public abstract class ScreenTest : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected ScreenTest()
        {
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database1.sql"), Path.Combine(folder, "Database1.sql"));
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Directory.Delete(folder, true);
        }

        protected static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Runs SQL on the test's database through the program's own SqlClient, @p0, @p1 … taking the values.
        /// </summary>
        protected static void Sql(string text, params object[] values)
        {
            var connection = (DbConnection)Activator.CreateInstance(typeof(Form1).Assembly.GetType("System.Data.SqlClient.SqlConnection"));
            connection.ConnectionString = @"AttachDbFilename=|DataDirectory|\Database1.mdf";
            connection.Open();
            DbCommand command = connection.CreateCommand();
            command.CommandText = text;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i];
                command.Parameters.Add(parameter);
            }
            command.ExecuteNonQuery();
            connection.Close();
        }

        /// <summary>
        /// The rows of the screen's grid.
        /// </summary>
        protected static DataTable Rows(Form form)
        {
            var source = (BindingSource)Field<DataGridView>(form, "dataGridView1").DataSource;
            return ((DataSet)source.DataSource).Tables[source.DataMember];
        }

        /// <summary>
        /// Opens the screen, edits it and saves with ذخیره; returns the rows of the screen opened again.
        /// </summary>
        protected static DataTable Save<TForm>(Action<Form> edit) where TForm : Form, new()
        {
            var form = new TForm();
            form.Show();
            edit(form);
            Field<Button>(form, "btnSave").PerformClick();
            form.Close();
            form = new TForm();
            form.Show();
            DataTable rows = Rows(form);
            form.Close();
            return rows;
        }

        /// <summary>
        /// Adds a row with جدید and fills it from the column after the id on.
        /// </summary>
        protected static void Add(Form form, params object[] values)
        {
            Field<Button>(form, "btnNew").PerformClick();
            DataTable rows = Rows(form);
            for (int i = 0; i < values.Length; i++)
                rows.Rows[rows.Rows.Count - 1][i + 1] = values[i];
        }

        /// <summary>
        /// Adds two rows on the screen and saves them; changes column in the first, deletes the second
        /// and saves again; returns the screen opened once more, with the one row kept.
        /// </summary>
        protected static TForm KeepsRows<TForm>(object[] first, object[] second, string column, object changed) where TForm : Form, new()
        {
            DataTable rows = Save<TForm>(form => { Add(form, first); Add(form, second); });
            Assert.Equal(new[] { first[0], second[0] }, Column(rows, rows.Columns[1].ColumnName));
            Save<TForm>(form => { Rows(form).Rows[0][column] = changed; Rows(form).Rows[1].Delete(); });
            var shown = new TForm();
            shown.Show();
            Assert.Equal(new[] { changed }, Column(Rows(shown), column));
            return shown;
        }

        /// <summary>
        /// What the grid's first row shows in the column, a name for a column chosen from a list.
        /// </summary>
        protected static object Shown(Form form, string column)
        {
            return Field<DataGridView>(form, "dataGridView1").Rows[0].Cells[Field<DataGridViewColumn>(form, column).Index].FormattedValue;
        }

        /// <summary>
        /// Chooses the student (or leaves the one shown) and types the year on ReportNomre, then نمایش;
        /// returns the course and grade of each row in the viewer.
        /// </summary>
        protected static string[] ShowGrades(ReportNomre form, int? student, string year)
        {
            if (student != null)
                Field<ComboBox>(form, "cmbUser").SelectedValue = student;
            Field<MaskedTextBox>(form, "dateTextBox1").Text = year;
            Field<Button>(form, "button1").PerformClick();
            return Field<DataGridView>(form, "crystalReportViewer1").Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells["namedars"].Value + " " + row.Cells["Nomre"].Value).ToArray();
        }

        protected static object[] Column(DataTable rows, string column)
        {
            return rows.Rows.Cast<DataRow>().Select(row => row[column]).ToArray();
        }
    }
}
