/*
 * Three SqlDataAdapters on one connection fill three typed data sets. The researcher and course
 * lists feed the two NameComboBoxCell columns, which turn ids into names and back. sdaDarsUser
 * fills the grid's rows and writes them back when ذخیره is pressed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Theologue
{
	/// <summary>
	/// The courses that researchers take and their grades (DarsUser), researcher and course chosen by
	/// name: added, changed and deleted in the grid, saved by ذخیره. ReportNomre reports these rows.
	/// </summary>
	public class Dars_User : Form
	{
		DataGridView dataGridView1;
		DataGridViewComboBoxColumn idUserColumn;
		DataGridViewComboBoxColumn idDarsColumn;
		DataGridViewTextBoxColumn yearColumn;
		DataGridViewTextBoxColumn NomreColumn;
		BindingSource darsUserBindingSource;
		dsDarsUser dsDarsUser1;
		BindingSource userBindingSource;
		dsUser dsUser1;
		BindingSource darsBindingSource;
		dsDars dsDars1;
		Button btnNew;
		Button btnSave;
		SqlConnection sqlConnection1;
		SqlDataAdapter sdaDarsUser;
		SqlCommand sqlSelectCommand1;
		/// <summary>
		/// The SELECT after the INSERT uses SCOPE_IDENTITY to return the row just added, and the
		/// adapter copies its new idDarsUser into the table row; without it, a later update or
		/// delete of that row would match nothing.
		/// </summary>
		SqlCommand sqlInsertCommand1;
		SqlCommand sqlUpdateCommand1;
		SqlCommand sqlDeleteCommand1;
		/// <summary>
		/// Builds nameUser from name, three spaces and family; this is the text shown in the
		/// researcher column.
		/// </summary>
		SqlCommand sqlSelectCommand2;
		SqlCommand sqlSelectCommand3;
		SqlDataAdapter sdaUser;
		SqlDataAdapter sdaDars;

		void InitializeComponent()
		{
			dataGridView1 = new DataGridView();
			idUserColumn = new DataGridViewComboBoxColumn();
			idDarsColumn = new DataGridViewComboBoxColumn();
			yearColumn = new DataGridViewTextBoxColumn();
			NomreColumn = new DataGridViewTextBoxColumn();
			darsUserBindingSource = new BindingSource();
			dsDarsUser1 = new dsDarsUser();
			userBindingSource = new BindingSource();
			dsUser1 = new dsUser();
			darsBindingSource = new BindingSource();
			dsDars1 = new dsDars();
			btnNew = new Button();
			btnSave = new Button();
			sqlConnection1 = new SqlConnection();
			sdaDarsUser = new SqlDataAdapter();
			sqlSelectCommand1 = new SqlCommand();
			sqlInsertCommand1 = new SqlCommand();
			sqlUpdateCommand1 = new SqlCommand();
			sqlDeleteCommand1 = new SqlCommand();
			sqlSelectCommand2 = new SqlCommand();
			sqlSelectCommand3 = new SqlCommand();
			sdaUser = new SqlDataAdapter();
			sdaDars = new SqlDataAdapter();
			SuspendLayout();
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AutoGenerateColumns = false;
			dataGridView1.Columns.Add(idUserColumn);
			dataGridView1.Columns.Add(idDarsColumn);
			dataGridView1.Columns.Add(yearColumn);
			dataGridView1.Columns.Add(NomreColumn);
			dataGridView1.DataSource = darsUserBindingSource;
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.Name = "dataGridView1";
			idUserColumn.DataPropertyName = "idUser";
			idUserColumn.CellTemplate = new NameComboBoxCell();
			idUserColumn.DataSource = userBindingSource;
			idUserColumn.DisplayMember = "nameUser";
			idUserColumn.ValueMember = "idUser";
			idUserColumn.HeaderText = "پژوهشگر";
			idUserColumn.Width = 200;
			idDarsColumn.DataPropertyName = "idDars";
			idDarsColumn.CellTemplate = new NameComboBoxCell();
			idDarsColumn.DataSource = darsBindingSource;
			idDarsColumn.DisplayMember = "namedars";
			idDarsColumn.ValueMember = "idDars";
			idDarsColumn.HeaderText = "درس";
			idDarsColumn.Width = 200;
			yearColumn.DataPropertyName = "year";
			yearColumn.HeaderText = "سال تحصیلی";
			NomreColumn.DataPropertyName = "Nomre";
			NomreColumn.HeaderText = "نمره";
			darsUserBindingSource.DataMember = "DarsUser";
			darsUserBindingSource.DataSource = dsDarsUser1;
			userBindingSource.DataMember = "User";
			userBindingSource.DataSource = dsUser1;
			darsBindingSource.DataMember = "Dars";
			darsBindingSource.DataSource = dsDars1;
			btnNew.Dock = DockStyle.Bottom;
			btnNew.Name = "btnNew";
			btnNew.Text = "جدید";
			btnNew.Click += new EventHandler(btnNew_Click);
			btnSave.Dock = DockStyle.Bottom;
			btnSave.Name = "btnSave";
			btnSave.Text = "ذخیره";
			btnSave.Click += new EventHandler(btnSave_Click);
			sqlConnection1.ConnectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=|DataDirectory|\\Database1.mdf;Integrated Security=True;User Instance=True";
			sdaDarsUser.SelectCommand = sqlSelectCommand1;
			sdaDarsUser.InsertCommand = sqlInsertCommand1;
			sdaDarsUser.UpdateCommand = sqlUpdateCommand1;
			sdaDarsUser.DeleteCommand = sqlDeleteCommand1;
			sqlSelectCommand1.CommandText = "SELECT idDarsUser, idUser, idDars, year, Nomre FROM DarsUser";
			sqlSelectCommand1.Connection = sqlConnection1;
			sqlInsertCommand1.CommandText = "INSERT INTO DarsUser (idUser, idDars, year, Nomre) VALUES (@idUser, @idDars, @year, @Nomre);\r\nSELECT idDarsUser, idUser, idDars, year, Nomre FROM DarsUser WHERE (idDarsUser = SCOPE_IDENTITY())";
			sqlInsertCommand1.Connection = sqlConnection1;
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@idUser", SqlDbType.Int, 4, "idUser"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@idDars", SqlDbType.Int, 4, "idDars"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@year", SqlDbType.Int, 4, "year"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@Nomre", SqlDbType.Float, 8, "Nomre"));
			sqlUpdateCommand1.CommandText = "UPDATE DarsUser SET idUser = @idUser, idDars = @idDars, year = @year, Nomre = @Nomre WHERE (idDarsUser = @idDarsUser)";
			sqlUpdateCommand1.Connection = sqlConnection1;
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@idUser", SqlDbType.Int, 4, "idUser"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@idDars", SqlDbType.Int, 4, "idDars"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@year", SqlDbType.Int, 4, "year"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@Nomre", SqlDbType.Float, 8, "Nomre"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@idDarsUser", SqlDbType.Int, 4, "idDarsUser"));
			sqlDeleteCommand1.CommandText = "DELETE FROM DarsUser WHERE (idDarsUser = @idDarsUser)";
			sqlDeleteCommand1.Connection = sqlConnection1;
			sqlDeleteCommand1.Parameters.Add(new SqlParameter("@idDarsUser", SqlDbType.Int, 4, "idDarsUser"));
			sdaUser.SelectCommand = sqlSelectCommand2;
			sqlSelectCommand2.CommandText = "SELECT idUser, name + \'   \' + family AS nameUser FROM [User]";
			sqlSelectCommand2.Connection = sqlConnection1;
			sdaDars.SelectCommand = sqlSelectCommand3;
			sqlSelectCommand3.CommandText = "SELECT idDars, namedars FROM Dars";
			sqlSelectCommand3.Connection = sqlConnection1;
			ClientSize = new Size(660, 400);
			Controls.Add(dataGridView1);
			Controls.Add(btnNew);
			Controls.Add(btnSave);
			Name = "Dars_User";
			RightToLeft = RightToLeft.Yes;
			Text = "دروس پژوهشگران";
			Load += new EventHandler(Dars_User_Load);
			ResumeLayout(false);
		}

		public Dars_User()
		{
			InitializeComponent();
		}

		void Dars_User_Load(object sender, EventArgs e)
		{
			// The lists to choose names from are filled before the rows that show them.
			dsUser1.Clear();
			sdaUser.Fill(dsUser1, "User");
			dsDars1.Clear();
			sdaDars.Fill(dsDars1, "Dars");
			dsDarsUser1.Clear();
			sdaDarsUser.Fill(dsDarsUser1, "DarsUser");
		}

		void btnNew_Click(object sender, EventArgs e)
		{
			// The row is added to the table itself: under Mono the grid's own new row does not reach the
			// data set whole.
			DataTable table = dsDarsUser1.Tables["DarsUser"];
			table.Rows.Add(table.NewRow());
		}

		void btnSave_Click(object sender, EventArgs e)
		{
			// The cell and the row still being typed in are committed before the rows are saved.
			dataGridView1.EndEdit();
			darsUserBindingSource.EndEdit();
			sdaDarsUser.Update(dsDarsUser1, "DarsUser");
		}
	}
}
