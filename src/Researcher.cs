/*
 * Three adapters on one connection fill the level list, the seminary list and the researcher rows.
 * The two NameComboBoxCell columns use the lists to show names for ids and take ids back. Only
 * sdaUser writes back, through its insert, update and delete commands, when ذخیره is pressed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Theologue
{
	/// <summary>
	/// The researchers ([User]), each with their level and seminary chosen by name: added, changed and
	/// deleted in the grid, saved by ذخیره.
	/// </summary>
	public class Researcher : Form
	{
		DataGridView dataGridView1;
		DataGridViewTextBoxColumn nameColumn;
		DataGridViewTextBoxColumn familyColumn;
		DataGridViewTextBoxColumn iidColumn;
		DataGridViewTextBoxColumn fathernameColumn;
		DataGridViewTextBoxColumn ShomareParvandeColumn;
		DataGridViewTextBoxColumn tellColumn;
		DataGridViewTextBoxColumn addressColumn;
		DataGridViewComboBoxColumn idBaseColumn;
		DataGridViewComboBoxColumn idDepartmentColumn;
		BindingSource userBindingSource;
		dsResearcher dsResearcher1;
		BindingSource baseBindingSource;
		dsBase dsBase1;
		BindingSource departmentBindingSource;
		dsDepartment dsDepartment1;
		Button btnNew;
		Button btnSave;
		SqlConnection sqlConnection1;
		SqlDataAdapter sdaUser;
		SqlCommand sqlSelectCommand1;
		/// <summary>
		/// The SELECT after the INSERT uses SCOPE_IDENTITY to return the new row, so the adapter
		/// stores its idUser, which the update and delete commands match on.
		/// </summary>
		SqlCommand sqlInsertCommand1;
		SqlCommand sqlUpdateCommand1;
		/// <summary>
		/// Each update writes every column but idUser: the address as NText and the other text
		/// columns as NVarChar of 50.
		/// </summary>
		SqlCommand sqlDeleteCommand1;
		SqlCommand sqlSelectCommand2;
		SqlCommand sqlSelectCommand3;
		SqlDataAdapter sdaBase;
		SqlDataAdapter sdaDepartment;

		void InitializeComponent()
		{
			dataGridView1 = new DataGridView();
			nameColumn = new DataGridViewTextBoxColumn();
			familyColumn = new DataGridViewTextBoxColumn();
			iidColumn = new DataGridViewTextBoxColumn();
			fathernameColumn = new DataGridViewTextBoxColumn();
			ShomareParvandeColumn = new DataGridViewTextBoxColumn();
			tellColumn = new DataGridViewTextBoxColumn();
			addressColumn = new DataGridViewTextBoxColumn();
			idBaseColumn = new DataGridViewComboBoxColumn();
			idDepartmentColumn = new DataGridViewComboBoxColumn();
			userBindingSource = new BindingSource();
			dsResearcher1 = new dsResearcher();
			baseBindingSource = new BindingSource();
			dsBase1 = new dsBase();
			departmentBindingSource = new BindingSource();
			dsDepartment1 = new dsDepartment();
			btnNew = new Button();
			btnSave = new Button();
			sqlConnection1 = new SqlConnection();
			sdaUser = new SqlDataAdapter();
			sqlSelectCommand1 = new SqlCommand();
			sqlInsertCommand1 = new SqlCommand();
			sqlUpdateCommand1 = new SqlCommand();
			sqlDeleteCommand1 = new SqlCommand();
			sqlSelectCommand2 = new SqlCommand();
			sqlSelectCommand3 = new SqlCommand();
			sdaBase = new SqlDataAdapter();
			sdaDepartment = new SqlDataAdapter();
			SuspendLayout();
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AutoGenerateColumns = false;
			dataGridView1.Columns.Add(nameColumn);
			dataGridView1.Columns.Add(familyColumn);
			dataGridView1.Columns.Add(iidColumn);
			dataGridView1.Columns.Add(fathernameColumn);
			dataGridView1.Columns.Add(ShomareParvandeColumn);
			dataGridView1.Columns.Add(tellColumn);
			dataGridView1.Columns.Add(addressColumn);
			dataGridView1.Columns.Add(idBaseColumn);
			dataGridView1.Columns.Add(idDepartmentColumn);
			dataGridView1.DataSource = userBindingSource;
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.Name = "dataGridView1";
			nameColumn.DataPropertyName = "name";
			nameColumn.HeaderText = "نام";
			familyColumn.DataPropertyName = "family";
			familyColumn.HeaderText = "نام خانوادگی";
			iidColumn.DataPropertyName = "iid";
			iidColumn.HeaderText = "شماره شناسنامه";
			fathernameColumn.DataPropertyName = "fathername";
			fathernameColumn.HeaderText = "نام پدر";
			ShomareParvandeColumn.DataPropertyName = "ShomareParvande";
			ShomareParvandeColumn.HeaderText = "شماره پرونده";
			tellColumn.DataPropertyName = "tell";
			tellColumn.HeaderText = "تلفن";
			addressColumn.DataPropertyName = "address";
			addressColumn.HeaderText = "آدرس";
			addressColumn.Width = 200;
			idBaseColumn.DataPropertyName = "idBase";
			idBaseColumn.CellTemplate = new NameComboBoxCell();
			idBaseColumn.DataSource = baseBindingSource;
			idBaseColumn.DisplayMember = "nameBase";
			idBaseColumn.ValueMember = "idBase";
			idBaseColumn.HeaderText = "پایه";
			idBaseColumn.Width = 120;
			idDepartmentColumn.DataPropertyName = "idDepartment";
			idDepartmentColumn.CellTemplate = new NameComboBoxCell();
			idDepartmentColumn.DataSource = departmentBindingSource;
			idDepartmentColumn.DisplayMember = "nameDepartment";
			idDepartmentColumn.ValueMember = "idDepartment";
			idDepartmentColumn.HeaderText = "حوزه علمیه";
			idDepartmentColumn.Width = 120;
			userBindingSource.DataMember = "User";
			userBindingSource.DataSource = dsResearcher1;
			baseBindingSource.DataMember = "Base";
			baseBindingSource.DataSource = dsBase1;
			departmentBindingSource.DataMember = "Department";
			departmentBindingSource.DataSource = dsDepartment1;
			btnNew.Dock = DockStyle.Bottom;
			btnNew.Name = "btnNew";
			btnNew.Text = "جدید";
			btnNew.Click += new EventHandler(btnNew_Click);
			btnSave.Dock = DockStyle.Bottom;
			btnSave.Name = "btnSave";
			btnSave.Text = "ذخیره";
			btnSave.Click += new EventHandler(btnSave_Click);
			sqlConnection1.ConnectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=|DataDirectory|\\Database1.mdf;Integrated Security=True;User Instance=True";
			sdaUser.SelectCommand = sqlSelectCommand1;
			sdaUser.InsertCommand = sqlInsertCommand1;
			sdaUser.UpdateCommand = sqlUpdateCommand1;
			sdaUser.DeleteCommand = sqlDeleteCommand1;
			sqlSelectCommand1.CommandText = "SELECT idUser, name, family, iid, fathername, ShomareParvande, tell, address, idBase, idDepartment FROM [User]";
			sqlSelectCommand1.Connection = sqlConnection1;
			sqlInsertCommand1.CommandText = "INSERT INTO [User] (name, family, iid, fathername, ShomareParvande, tell, address, idBase, idDepartment) VALUES (@name, @family, @iid, @fathername, @ShomareParvande, @tell, @address, @idBase, @idDepartment);\r\nSELECT idUser, name, family, iid, fathername, ShomareParvande, tell, address, idBase, idDepartment FROM [User] WHERE (idUser = SCOPE_IDENTITY())";
			sqlInsertCommand1.Connection = sqlConnection1;
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@name", SqlDbType.NVarChar, 50, "name"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@family", SqlDbType.NVarChar, 50, "family"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@iid", SqlDbType.NVarChar, 50, "iid"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@fathername", SqlDbType.NVarChar, 50, "fathername"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@ShomareParvande", SqlDbType.NVarChar, 50, "ShomareParvande"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@tell", SqlDbType.NVarChar, 50, "tell"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@address", SqlDbType.NText, 1073741823, "address"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@idBase", SqlDbType.Int, 4, "idBase"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@idDepartment", SqlDbType.Int, 4, "idDepartment"));
			sqlUpdateCommand1.CommandText = "UPDATE [User] SET name = @name, family = @family, iid = @iid, fathername = @fathername, ShomareParvande = @ShomareParvande, tell = @tell, address = @address, idBase = @idBase, idDepartment = @idDepartment WHERE (idUser = @idUser)";
			sqlUpdateCommand1.Connection = sqlConnection1;
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@name", SqlDbType.NVarChar, 50, "name"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@family", SqlDbType.NVarChar, 50, "family"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@iid", SqlDbType.NVarChar, 50, "iid"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@fathername", SqlDbType.NVarChar, 50, "fathername"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@ShomareParvande", SqlDbType.NVarChar, 50, "ShomareParvande"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@tell", SqlDbType.NVarChar, 50, "tell"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@address", SqlDbType.NText, 1073741823, "address"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@idBase", SqlDbType.Int, 4, "idBase"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@idDepartment", SqlDbType.Int, 4, "idDepartment"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@idUser", SqlDbType.Int, 4, "idUser"));
			sqlDeleteCommand1.CommandText = "DELETE FROM [User] WHERE (idUser = @idUser)";
			sqlDeleteCommand1.Connection = sqlConnection1;
			sqlDeleteCommand1.Parameters.Add(new SqlParameter("@idUser", SqlDbType.Int, 4, "idUser"));
			sdaBase.SelectCommand = sqlSelectCommand2;
			sqlSelectCommand2.CommandText = "SELECT idBase, nameBase FROM Base";
			sqlSelectCommand2.Connection = sqlConnection1;
			sdaDepartment.SelectCommand = sqlSelectCommand3;
			sqlSelectCommand3.CommandText = "SELECT idDepartment, nameDepartment FROM Department";
			sqlSelectCommand3.Connection = sqlConnection1;
			ClientSize = new Size(1100, 400);
			Controls.Add(dataGridView1);
			Controls.Add(btnNew);
			Controls.Add(btnSave);
			Name = "Researcher";
			RightToLeft = RightToLeft.Yes;
			Text = "مشخصات پژوهشگران";
			Load += new EventHandler(Researcher_Load);
			ResumeLayout(false);
		}

		public Researcher()
		{
			InitializeComponent();
		}

		void Researcher_Load(object sender, EventArgs e)
		{
			// The lists to choose names from are filled before the rows that show them.
			dsBase1.Clear();
			sdaBase.Fill(dsBase1, "Base");
			dsDepartment1.Clear();
			sdaDepartment.Fill(dsDepartment1, "Department");
			dsResearcher1.Clear();
			sdaUser.Fill(dsResearcher1, "User");
		}

		void btnNew_Click(object sender, EventArgs e)
		{
			// The row is added to the table itself: under Mono the grid's own new row does not reach the
			// data set whole.
			DataTable table = dsResearcher1.Tables["User"];
			table.Rows.Add(table.NewRow());
		}

		void btnSave_Click(object sender, EventArgs e)
		{
			// The cell and the row still being typed in are committed before the rows are saved.
			dataGridView1.EndEdit();
			userBindingSource.EndEdit();
			// Rows left unchanged since the fill or the last save are not sent.
			sdaUser.Update(dsResearcher1, "User");
		}
	}
}
