/*
 * Edits the Base table in a one-column grid: on load the levels are read through sdaBase into
 * dsBase1, and saving sends each added, changed or deleted row back by the adapter's insert,
 * update or delete command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Theologue
{
	/// <summary>
	/// The levels (Base): added, changed and deleted in the grid, saved by ذخیره.
	/// </summary>
	public class baseInfo : Form
	{
		DataGridView dataGridView1;
		DataGridViewTextBoxColumn nameBaseColumn;
		BindingSource baseBindingSource;
		dsBase dsBase1;
		Button btnNew;
		Button btnSave;
		SqlConnection sqlConnection1;
		SqlDataAdapter sdaBase;
		SqlCommand sqlSelectCommand1;
		SqlCommand sqlInsertCommand1;
		SqlCommand sqlUpdateCommand1;
		SqlCommand sqlDeleteCommand1;

		void InitializeComponent()
		{
			dataGridView1 = new DataGridView();
			nameBaseColumn = new DataGridViewTextBoxColumn();
			baseBindingSource = new BindingSource();
			dsBase1 = new dsBase();
			btnNew = new Button();
			btnSave = new Button();
			sqlConnection1 = new SqlConnection();
			sdaBase = new SqlDataAdapter();
			sqlSelectCommand1 = new SqlCommand();
			sqlInsertCommand1 = new SqlCommand();
			sqlUpdateCommand1 = new SqlCommand();
			sqlDeleteCommand1 = new SqlCommand();
			SuspendLayout();
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AutoGenerateColumns = false;
			dataGridView1.Columns.Add(nameBaseColumn);
			dataGridView1.DataSource = baseBindingSource;
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.Name = "dataGridView1";
			nameBaseColumn.DataPropertyName = "nameBase";
			nameBaseColumn.HeaderText = "نام پایه";
			nameBaseColumn.Width = 200;
			baseBindingSource.DataMember = "Base";
			baseBindingSource.DataSource = dsBase1;
			btnNew.Dock = DockStyle.Bottom;
			btnNew.Name = "btnNew";
			btnNew.Text = "جدید";
			btnNew.Click += new EventHandler(btnNew_Click);
			btnSave.Dock = DockStyle.Bottom;
			btnSave.Name = "btnSave";
			btnSave.Text = "ذخیره";
			btnSave.Click += new EventHandler(btnSave_Click);
			sqlConnection1.ConnectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=|DataDirectory|\\Database1.mdf;Integrated Security=True;User Instance=True";
			sdaBase.SelectCommand = sqlSelectCommand1;
			sdaBase.InsertCommand = sqlInsertCommand1;
			sdaBase.UpdateCommand = sqlUpdateCommand1;
			sdaBase.DeleteCommand = sqlDeleteCommand1;
			sqlSelectCommand1.CommandText = "SELECT idBase, nameBase FROM Base";
			sqlSelectCommand1.Connection = sqlConnection1;
			sqlInsertCommand1.CommandText = "INSERT INTO Base (nameBase) VALUES (@nameBase);\r\nSELECT idBase, nameBase FROM Base WHERE (idBase = SCOPE_IDENTITY())";
			sqlInsertCommand1.Connection = sqlConnection1;
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@nameBase", SqlDbType.NVarChar, 50, "nameBase"));
			sqlUpdateCommand1.CommandText = "UPDATE Base SET nameBase = @nameBase WHERE (idBase = @idBase)";
			sqlUpdateCommand1.Connection = sqlConnection1;
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@nameBase", SqlDbType.NVarChar, 50, "nameBase"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@idBase", SqlDbType.Int, 4, "idBase"));
			sqlDeleteCommand1.CommandText = "DELETE FROM Base WHERE (idBase = @idBase)";
			sqlDeleteCommand1.Connection = sqlConnection1;
			sqlDeleteCommand1.Parameters.Add(new SqlParameter("@idBase", SqlDbType.Int, 4, "idBase"));
			ClientSize = new Size(300, 400);
			Controls.Add(dataGridView1);
			Controls.Add(btnNew);
			Controls.Add(btnSave);
			Name = "baseInfo";
			RightToLeft = RightToLeft.Yes;
			Text = "اطلاعات پایه";
			Load += new EventHandler(baseInfo_Load);
			ResumeLayout(false);
		}

		public baseInfo()
		{
			InitializeComponent();
		}

		void baseInfo_Load(object sender, EventArgs e)
		{
			dsBase1.Clear();
			sdaBase.Fill(dsBase1, "Base");
		}

		void btnNew_Click(object sender, EventArgs e)
		{
			// The row is added to the table itself: under Mono the grid's own new row does not reach the
			// data set whole.
			DataTable table = dsBase1.Tables["Base"];
			table.Rows.Add(table.NewRow());
		}

		void btnSave_Click(object sender, EventArgs e)
		{
			// The cell and the row still being typed in are committed before the rows are saved.
			dataGridView1.EndEdit();
			baseBindingSource.EndEdit();
			// An added row gets its idBase from the insert's trailing SELECT on SCOPE_IDENTITY(),
			// and later updates and deletes of that row match on that idBase.
			sdaBase.Update(dsBase1, "Base");
		}
	}
}
