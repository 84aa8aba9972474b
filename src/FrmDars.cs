/*
 * The level list from sdaBase feeds the level column through NameComboBoxCell, and sdaDars fills
 * and saves the course rows over the same connection; the grid adds no rows itself, so new rows
 * come only from جدید.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Theologue
{
	/// <summary>
	/// The courses (Dars), each with its level chosen by name: added, changed and deleted in the grid,
	/// saved by ذخیره.
	/// </summary>
	public class FrmDars : Form
	{
		DataGridView dataGridView1;
		DataGridViewTextBoxColumn namedarsColumn;
		DataGridViewTextBoxColumn termColumn;
		DataGridViewComboBoxColumn idBaseColumn;
		BindingSource darsBindingSource;
		dsDars dsDars1;
		BindingSource baseBindingSource;
		dsBase dsBase1;
		Button btnNew;
		Button btnSave;
		SqlConnection sqlConnection1;
		SqlDataAdapter sdaDars;
		SqlCommand sqlSelectCommand1;
		/// <summary>
		/// The trailing SELECT by SCOPE_IDENTITY hands the new idDars back to the added row, and
		/// the update and delete commands need that id to find the row.
		/// </summary>
		SqlCommand sqlInsertCommand1;
		SqlCommand sqlUpdateCommand1;
		SqlCommand sqlDeleteCommand1;
		SqlCommand sqlSelectCommand2;
		SqlDataAdapter sdaBase;

		void InitializeComponent()
		{
			dataGridView1 = new DataGridView();
			namedarsColumn = new DataGridViewTextBoxColumn();
			termColumn = new DataGridViewTextBoxColumn();
			idBaseColumn = new DataGridViewComboBoxColumn();
			darsBindingSource = new BindingSource();
			dsDars1 = new dsDars();
			baseBindingSource = new BindingSource();
			dsBase1 = new dsBase();
			btnNew = new Button();
			btnSave = new Button();
			sqlConnection1 = new SqlConnection();
			sdaDars = new SqlDataAdapter();
			sqlSelectCommand1 = new SqlCommand();
			sqlInsertCommand1 = new SqlCommand();
			sqlUpdateCommand1 = new SqlCommand();
			sqlDeleteCommand1 = new SqlCommand();
			sqlSelectCommand2 = new SqlCommand();
			sdaBase = new SqlDataAdapter();
			SuspendLayout();
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AutoGenerateColumns = false;
			dataGridView1.Columns.Add(namedarsColumn);
			dataGridView1.Columns.Add(termColumn);
			dataGridView1.Columns.Add(idBaseColumn);
			dataGridView1.DataSource = darsBindingSource;
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.Name = "dataGridView1";
			namedarsColumn.DataPropertyName = "namedars";
			namedarsColumn.HeaderText = "نام درس";
			namedarsColumn.Width = 200;
			termColumn.DataPropertyName = "term";
			termColumn.HeaderText = "ترم";
			idBaseColumn.DataPropertyName = "idBase";
			idBaseColumn.CellTemplate = new NameComboBoxCell();
			idBaseColumn.DataSource = baseBindingSource;
			idBaseColumn.DisplayMember = "nameBase";
			idBaseColumn.ValueMember = "idBase";
			idBaseColumn.HeaderText = "پایه";
			idBaseColumn.Width = 150;
			darsBindingSource.DataMember = "Dars";
			darsBindingSource.DataSource = dsDars1;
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
			sdaDars.SelectCommand = sqlSelectCommand1;
			sdaDars.InsertCommand = sqlInsertCommand1;
			sdaDars.UpdateCommand = sqlUpdateCommand1;
			sdaDars.DeleteCommand = sqlDeleteCommand1;
			sqlSelectCommand1.CommandText = "SELECT idDars, namedars, term, idBase FROM Dars";
			sqlSelectCommand1.Connection = sqlConnection1;
			sqlInsertCommand1.CommandText = "INSERT INTO Dars (namedars, term, idBase) VALUES (@namedars, @term, @idBase);\r\nSELECT idDars, namedars, term, idBase FROM Dars WHERE (idDars = SCOPE_IDENTITY())";
			sqlInsertCommand1.Connection = sqlConnection1;
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@namedars", SqlDbType.NVarChar, 50, "namedars"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@term", SqlDbType.Int, 4, "term"));
			sqlInsertCommand1.Parameters.Add(new SqlParameter("@idBase", SqlDbType.Int, 4, "idBase"));
			sqlUpdateCommand1.CommandText = "UPDATE Dars SET namedars = @namedars, term = @term, idBase = @idBase WHERE (idDars = @idDars)";
			sqlUpdateCommand1.Connection = sqlConnection1;
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@namedars", SqlDbType.NVarChar, 50, "namedars"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@term", SqlDbType.Int, 4, "term"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@idBase", SqlDbType.Int, 4, "idBase"));
			sqlUpdateCommand1.Parameters.Add(new SqlParameter("@idDars", SqlDbType.Int, 4, "idDars"));
			sqlDeleteCommand1.CommandText = "DELETE FROM Dars WHERE (idDars = @idDars)";
			sqlDeleteCommand1.Connection = sqlConnection1;
			sqlDeleteCommand1.Parameters.Add(new SqlParameter("@idDars", SqlDbType.Int, 4, "idDars"));
			sdaBase.SelectCommand = sqlSelectCommand2;
			sqlSelectCommand2.CommandText = "SELECT idBase, nameBase FROM Base";
			sqlSelectCommand2.Connection = sqlConnection1;
			ClientSize = new Size(520, 400);
			Controls.Add(dataGridView1);
			Controls.Add(btnNew);
			Controls.Add(btnSave);
			Name = "FrmDars";
			RightToLeft = RightToLeft.Yes;
			Text = "مشخصات درس";
			Load += new EventHandler(FrmDars_Load);
			ResumeLayout(false);
		}

		public FrmDars()
		{
			InitializeComponent();
		}

		void FrmDars_Load(object sender, EventArgs e)
		{
			// The lists to choose names from are filled before the rows that show them.
			dsBase1.Clear();
			sdaBase.Fill(dsBase1, "Base");
			dsDars1.Clear();
			sdaDars.Fill(dsDars1, "Dars");
		}

		void btnNew_Click(object sender, EventArgs e)
		{
			// The row is added to the table itself: under Mono the grid's own new row does not reach the
			// data set whole.
			DataTable table = dsDars1.Tables["Dars"];
			table.Rows.Add(table.NewRow());
		}

		void btnSave_Click(object sender, EventArgs e)
		{
			// The cell and the row still being typed in are committed before the rows are saved.
			dataGridView1.EndEdit();
			darsBindingSource.EndEdit();
			// Only rows whose state has changed since the last fill or save are written.
			sdaDars.Update(dsDars1, "Dars");
		}
	}
}
