/*
 * A single adapter fills the seminary names into one typed data set and sends the grid's added,
 * changed and deleted rows back through its three write commands.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Theologue
{
	/// <summary>
	/// The seminaries (Department): added, changed and deleted in the grid, saved by ذخیره.
	/// </summary>
	public class FrmDepartment : Form
	{
		DataGridView dataGridView1;
		DataGridViewTextBoxColumn nameDepartmentColumn;
		BindingSource departmentBindingSource;
		dsDepartment dsDepartment1;
		Button btnNew;
		Button btnSave;
		SqlConnection sqlConnection1;
		SqlDataAdapter sdaDepartment;
		SqlCommand sqlSelectCommand1;
		SqlCommand sqlInsertCommand1;
		SqlCommand sqlUpdateCommand1;
		SqlCommand sqlDeleteCommand1;

		void InitializeComponent()
		{
			dataGridView1 = new DataGridView();
			nameDepartmentColumn = new DataGridViewTextBoxColumn();
			departmentBindingSource = new BindingSource();
			dsDepartment1 = new dsDepartment();
			btnNew = new Button();
			btnSave = new Button();
			sqlConnection1 = new SqlConnection();
			sdaDepartment = new SqlDataAdapter();
			sqlSelectCommand1 = new SqlCommand();
			sqlInsertCommand1 = new SqlCommand();
			sqlUpdateCommand1 = new SqlCommand();
			sqlDeleteCommand1 = new SqlCommand();
			SuspendLayout();
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AutoGenerateColumns = false;
			dataGridView1.Columns.Add(nameDepartmentColumn);
			dataGridView1.DataSource = departmentBindingSource;
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.Name = "dataGridView1";
			nameDepartmentColumn.DataPropertyName = "nameDepartment";
			nameDepartmentColumn.HeaderText = "نام حوزه علمیه";
			nameDepartmentColumn.Width = 200;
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
			sdaDepartment.SelectCommand = sqlSelectCommand1;
			sdaDepartment.InsertCommand = sqlInsertCommand1;
			sdaDepartment.UpdateCommand = sqlUpdateCommand1;
			sdaDepartment.DeleteCommand = sqlDeleteCommand1;
			sqlSelectCommand1.CommandText = "SELECT idDepartment, nameDepartment FROM Department";
			sqlSelectCommand1.Connection = sqlConnection1;
			sqlInsertCommand1.CommandText = "INSERT INTO Department (nameDepartment) VALUES (@nameDepartment);\r\nSELECT idDepartment, nameDepartment FROM Department WHERE (idDepartment = SCOPE_IDENTITY())";
			sqlInsertCommand1.Connection = sqlConnection1;
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@nameDepartment", SqlDbType.NVarChar, 50, "nameDepartment"));
			sqlUpdateCommand1.CommandText = "UPDATE Department SET nameDepartment = @nameDepartment WHERE (idDepartment = @idDepartment)";
			sqlUpdateCommand1.Connection = sqlConnection1;
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@nameDepartment", SqlDbType.NVarChar, 50, "nameDepartment"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@idDepartment", SqlDbType.Int, 4, "idDepartment"));
			sqlDeleteCommand1.CommandText = "DELETE FROM Department WHERE (idDepartment = @idDepartment)";
			sqlDeleteCommand1.Connection = sqlConnection1;
			sqlDeleteCommand1.Parameters.Add(new SqlParameter("@idDepartment", SqlDbType.Int, 4, "idDepartment"));
			ClientSize = new Size(300, 400);
			Controls.Add(dataGridView1);
			Controls.Add(btnNew);
			Controls.Add(btnSave);
			Name = "FrmDepartment";
			RightToLeft = RightToLeft.Yes;
			Text = "حوزه علمیه";
			Load += new EventHandler(FrmDepartment_Load);
			ResumeLayout(false);
		}

		public FrmDepartment()
		{
			InitializeComponent();
		}

		void FrmDepartment_Load(object sender, EventArgs e)
		{
			// Emptying the table first keeps rows from an earlier fill from staying beside the
			// ones read again.
			dsDepartment1.Clear();
			sdaDepartment.Fill(dsDepartment1, "Department");
		}

		void btnNew_Click(object sender, EventArgs e)
		{
			// The row is added to the table itself: under Mono the grid's own new row does not reach the
			// data set whole.
			DataTable table = dsDepartment1.Tables["Department"];
			table.Rows.Add(table.NewRow());
		}

		void btnSave_Click(object sender, EventArgs e)
		{
			// The cell and the row still being typed in are committed before the rows are saved.
			dataGridView1.EndEdit();
			departmentBindingSource.EndEdit();
			// Update opens and closes the connection itself; if a row fails, it throws and the
			// rows after it stay unsaved.
			sdaDepartment.Update(dsDepartment1, "Department");
		}
	}
}
