/*
 * One grouped query fills a plain two-column DataTable shown in a read-only grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Theologue
{
	/// <summary>
	/// The number of students (researchers) at each level, 0 for a level with none.
	/// </summary>
	public class FrmNoTheologue : Form
	{
		DataGridView dataGridView1;
		DataGridViewTextBoxColumn nameBaseColumn;
		DataGridViewTextBoxColumn tedadColumn;
		DataTable tableNoTheologue;
		SqlConnection sqlConnection1;
		SqlDataAdapter sdaNoTheologue;
		/// <summary>
		/// COUNT([User].idUser) skips the NULL that an unmatched level gets from the join, giving
		/// 0; grouping also by idBase keeps levels with the same name apart.
		/// </summary>
		SqlCommand sqlSelectCommand1;

		void InitializeComponent()
		{
			dataGridView1 = new DataGridView();
			nameBaseColumn = new DataGridViewTextBoxColumn();
			tedadColumn = new DataGridViewTextBoxColumn();
			tableNoTheologue = new DataTable();
			sqlConnection1 = new SqlConnection();
			sdaNoTheologue = new SqlDataAdapter();
			sqlSelectCommand1 = new SqlCommand();
			SuspendLayout();
			tableNoTheologue.Columns.Add("nameBase", typeof(string));
			tableNoTheologue.Columns.Add("tedad", typeof(int));
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.AutoGenerateColumns = false;
			dataGridView1.Columns.Add(nameBaseColumn);
			dataGridView1.Columns.Add(tedadColumn);
			dataGridView1.DataSource = tableNoTheologue;
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.Name = "dataGridView1";
			dataGridView1.ReadOnly = true;
			nameBaseColumn.DataPropertyName = "nameBase";
			nameBaseColumn.HeaderText = "نام پایه";
			nameBaseColumn.Width = 200;
			tedadColumn.DataPropertyName = "tedad";
			tedadColumn.HeaderText = "تعداد طلاب";
			sqlConnection1.ConnectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=|DataDirectory|\\Database1.mdf;Integrated Security=True;User Instance=True";
			sdaNoTheologue.SelectCommand = sqlSelectCommand1;
			sqlSelectCommand1.CommandText = "SELECT Base.nameBase, COUNT([User].idUser) AS tedad\r\nFROM Base LEFT OUTER JOIN [User] ON Base.idBase = [User].idBase\r\nGROUP BY Base.idBase, Base.nameBase";
			sqlSelectCommand1.Connection = sqlConnection1;
			ClientSize = new Size(400, 400);
			Controls.Add(dataGridView1);
			Name = "FrmNoTheologue";
			RightToLeft = RightToLeft.Yes;
			Text = "گزارش از تعداد طلاب هر پایه";
			Load += new EventHandler(FrmNoTheologue_Load);
			ResumeLayout(false);
		}

		public FrmNoTheologue()
		{
			InitializeComponent();
		}

		void FrmNoTheologue_Load(object sender, EventArgs e)
		{
			tableNoTheologue.Clear();
			sdaNoTheologue.Fill(tableNoTheologue);
		}
	}
}
