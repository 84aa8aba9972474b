/*
 * Edits the Suggest table in a grid: the load reads the researchers' ids with their joined names
 * and then the suggestions, through two adapters sharing one connection. The researcher column
 * shows nameUser while storing idUser, and saving sends each added, changed or deleted row back
 * through the adapter's insert, update or delete command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Theologue
{
	/// <summary>
	/// The research topics that researchers suggest (Suggest), the researcher chosen by name: added,
	/// changed and deleted in the grid, saved by ذخیره.
	/// </summary>
	public class Suggest : Form
	{
		DataGridView dataGridView1;
		DataGridViewComboBoxColumn idUserColumn;
		DataGridViewTextBoxColumn subjectColumn;
		BindingSource suggestBindingSource;
		dsSuggest dsSuggest1;
		BindingSource userBindingSource;
		dsUser dsUser1;
		Button btnNew;
		Button btnSave;
		SqlConnection sqlConnection1;
		SqlDataAdapter sdaSuggest;
		SqlCommand sqlSelectCommand1;
		SqlCommand sqlInsertCommand1;
		SqlCommand sqlUpdateCommand1;
		SqlCommand sqlDeleteCommand1;
		SqlCommand sqlSelectCommand2;
		SqlDataAdapter sdaUser;

		void InitializeComponent()
		{
			dataGridView1 = new DataGridView();
			idUserColumn = new DataGridViewComboBoxColumn();
			subjectColumn = new DataGridViewTextBoxColumn();
			suggestBindingSource = new BindingSource();
			dsSuggest1 = new dsSuggest();
			userBindingSource = new BindingSource();
			dsUser1 = new dsUser();
			btnNew = new Button();
			btnSave = new Button();
			sqlConnection1 = new SqlConnection();
			sdaSuggest = new SqlDataAdapter();
			sqlSelectCommand1 = new SqlCommand();
			sqlInsertCommand1 = new SqlCommand();
			sqlUpdateCommand1 = new SqlCommand();
			sqlDeleteCommand1 = new SqlCommand();
			sqlSelectCommand2 = new SqlCommand();
			sdaUser = new SqlDataAdapter();
			SuspendLayout();
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AutoGenerateColumns = false;
			dataGridView1.Columns.Add(idUserColumn);
			dataGridView1.Columns.Add(subjectColumn);
			dataGridView1.DataSource = suggestBindingSource;
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.Name = "dataGridView1";
			idUserColumn.DataPropertyName = "idUser";
			idUserColumn.CellTemplate = new NameComboBoxCell();
			idUserColumn.DataSource = userBindingSource;
			idUserColumn.DisplayMember = "nameUser";
			idUserColumn.ValueMember = "idUser";
			idUserColumn.HeaderText = "پژوهشگر";
			idUserColumn.Width = 200;
			subjectColumn.DataPropertyName = "subject";
			subjectColumn.HeaderText = "موضوع تحقیق";
			subjectColumn.Width = 300;
			suggestBindingSource.DataMember = "Suggest";
			suggestBindingSource.DataSource = dsSuggest1;
			userBindingSource.DataMember = "User";
			userBindingSource.DataSource = dsUser1;
			btnNew.Dock = DockStyle.Bottom;
			btnNew.Name = "btnNew";
			btnNew.Text = "جدید";
			btnNew.Click += new EventHandler(btnNew_Click);
			btnSave.Dock = DockStyle.Bottom;
			btnSave.Name = "btnSave";
			btnSave.Text = "ذخیره";
			btnSave.Click += new EventHandler(btnSave_Click);
			sqlConnection1.ConnectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=|DataDirectory|\\Database1.mdf;Integrated Security=True;User Instance=True";
			sdaSuggest.SelectCommand = sqlSelectCommand1;
			sdaSuggest.InsertCommand = sqlInsertCommand1;
			sdaSuggest.UpdateCommand = sqlUpdateCommand1;
			sdaSuggest.DeleteCommand = sqlDeleteCommand1;
			sqlSelectCommand1.CommandText = "SELECT idSuggest, idUser, subject FROM Suggest";
			sqlSelectCommand1.Connection = sqlConnection1;
			sqlInsertCommand1.CommandText = "INSERT INTO Suggest (idUser, subject) VALUES (@idUser, @subject);\r\nSELECT idSuggest, idUser, subject FROM Suggest WHERE (idSuggest = SCOPE_IDENTITY())";
			sqlInsertCommand1.Connection = sqlConnection1;
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@idUser", SqlDbType.Int, 4, "idUser"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@subject", SqlDbType.NVarChar, 50, "subject"));
			sqlUpdateCommand1.CommandText = "UPDATE Suggest SET idUser = @idUser, subject = @subject WHERE (idSuggest = @idSuggest)";
			sqlUpdateCommand1.Connection = sqlConnection1;
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@idUser", SqlDbType.Int, 4, "idUser"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@subject", SqlDbType.NVarChar, 50, "subject"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@idSuggest", SqlDbType.Int, 4, "idSuggest"));
			sqlDeleteCommand1.CommandText = "DELETE FROM Suggest WHERE (idSuggest = @idSuggest)";
			sqlDeleteCommand1.Connection = sqlConnection1;
			sqlDeleteCommand1.Parameters.Add(new SqlParameter("@idSuggest", SqlDbType.Int, 4, "idSuggest"));
			sdaUser.SelectCommand = sqlSelectCommand2;
			sqlSelectCommand2.CommandText = "SELECT idUser, name + \'   \' + family AS nameUser FROM [User]";
			sqlSelectCommand2.Connection = sqlConnection1;
			ClientSize = new Size(600, 400);
			Controls.Add(dataGridView1);
			Controls.Add(btnNew);
			Controls.Add(btnSave);
			Name = "Suggest";
			RightToLeft = RightToLeft.Yes;
			Text = "پیشنهاد موضوعات تحقیق";
			Load += new EventHandler(Suggest_Load);
			ResumeLayout(false);
		}

		public Suggest()
		{
			InitializeComponent();
		}

		void Suggest_Load(object sender, EventArgs e)
		{
			// The lists to choose names from are filled before the rows that show them.
			dsUser1.Clear();
			sdaUser.Fill(dsUser1, "User");
			dsSuggest1.Clear();
			sdaSuggest.Fill(dsSuggest1, "Suggest");
		}

		void btnNew_Click(object sender, EventArgs e)
		{
			// The row is added to the table itself: under Mono the grid's own new row does not reach the
			// data set whole.
			DataTable table = dsSuggest1.Tables["Suggest"];
			table.Rows.Add(table.NewRow());
		}

		void btnSave_Click(object sender, EventArgs e)
		{
			// The cell and the row still being typed in are committed before the rows are saved.
			dataGridView1.EndEdit();
			suggestBindingSource.EndEdit();
			// Each added row is read back by the insert's trailing SELECT on SCOPE_IDENTITY(),
			// which fills in the new idSuggest that later updates and deletes of that row match
			// on.
			sdaSuggest.Update(dsSuggest1, "Suggest");
		}
	}
}
