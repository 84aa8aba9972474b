/*
 * Shows one student's grades for one year in a Crystal report, with that year's average above it.
 * On load, sdaUser fills the student list, and the list shows each student's name and family while
 * holding idUser as its value. On the button's click, the chosen idUser and year go as parameters
 * into two queries. The average query fills dsAVG1, which label2 shows through tableBindingSource;
 * the grade query fills dsYearNomre1, which is handed to the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Theologue.Properties;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Text;
using CrystalDecisions.Shared;

namespace Theologue
{
	public class ReportNomre : Form
	{
		ComboBox cmbUser;
		dsUser dsUser1;
		SqlConnection sqlConnection2;
		SqlDataAdapter sdaUser;
		SqlCommand sqlDeleteCommand1;
		SqlCommand sqlInsertCommand1;
		SqlCommand sqlSelectCommand2;
		SqlCommand sqlSelectCommand1;
		SqlCommand sqlSelectCommand3;
		CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		SqlCommand sqlSelectCommand4;
		SqlDataAdapter sdaYearNomre;
		SqlConnection sqlConnection1;
		MaskedTextBox dateTextBox1;
        Button button1;
		CrystalReportYearNomre1 CrystalReportYearNomre1;
		BindingSource userBindingSource;
		dsYearNomre dsYearNomre1;
		Label label2;
		SqlCommand sqlSelectCommand5;
		SqlConnection sqlConnection3;
		/// <summary>
		/// Runs AVG(Nomre) over DarsUser for one idUser and year and maps the result into a one-row
		/// Table.
		/// </summary>
		SqlDataAdapter sdaAVG;
		dsAVG dsAVG1;
		BindingSource tableBindingSource;
		Label label3;
		private CrystalReportYearNomre1 CrystalReportYearNomre11;
		IContainer components;

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
		{
			components = new Container();
			Label userLabel;
			Label label1;
			var resources = new ComponentResourceManager(typeof(ReportNomre));
			cmbUser = new ComboBox();
			userBindingSource = new BindingSource(components);
			dsUser1 = new dsUser();
			sqlConnection2 = new SqlConnection();
			sdaUser = new SqlDataAdapter();
			sqlDeleteCommand1 = new SqlCommand();
			sqlInsertCommand1 = new SqlCommand();
			sqlSelectCommand2 = new SqlCommand();
			sqlSelectCommand1 = new SqlCommand();
			sqlSelectCommand3 = new SqlCommand();
			sqlSelectCommand4 = new SqlCommand();
			sqlConnection1 = new SqlConnection();
			sdaYearNomre = new SqlDataAdapter();
			dateTextBox1 = new MaskedTextBox();
            button1 = new Button();
			crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.CrystalReportYearNomre1 = new CrystalReportYearNomre1();
			dsYearNomre1 = new dsYearNomre();
			label2 = new Label();
			tableBindingSource = new BindingSource(components);
			dsAVG1 = new dsAVG();
			sqlSelectCommand5 = new SqlCommand();
			sqlConnection3 = new SqlConnection();
			sdaAVG = new SqlDataAdapter();
			label3 = new Label();
			CrystalReportYearNomre11 = new CrystalReportYearNomre1();
			userLabel = new Label();
			label1 = new Label();
            ((ISupportInitialize)(userBindingSource)).BeginInit();
            ((ISupportInitialize)(dsUser1)).BeginInit();
            ((ISupportInitialize)(dsYearNomre1)).BeginInit();
            ((ISupportInitialize)(tableBindingSource)).BeginInit();
            ((ISupportInitialize)(dsAVG1)).BeginInit();
            this.SuspendLayout();
			userLabel.AutoSize = true;
			userLabel.Location = new Point(841, 24);
			userLabel.Name = "userLabel";
			userLabel.Size = new Size(57, 13);
			userLabel.TabIndex = 19;
			userLabel.Text = "نام دانشجو";
			label1.AutoSize = true;
			label1.Location = new Point(591, 24);
			label1.Name = "label1";
			label1.Size = new Size(67, 13);
			label1.TabIndex = 23;
			label1.Text = "سال تحصیلی";
			cmbUser.DataSource = userBindingSource;
			cmbUser.DisplayMember = "nameUser";
			cmbUser.FormattingEnabled = true;
			cmbUser.Location = new Point(671, 21);
			cmbUser.Name = "cmbUser";
			cmbUser.Size = new Size(164, 21);
			cmbUser.TabIndex = 20;
			cmbUser.ValueMember = "idUser";
			userBindingSource.DataMember = "User";
			userBindingSource.DataSource = dsUser1;
			dsUser1.DataSetName = "dsUser";
			dsUser1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			sqlConnection2.ConnectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=|DataDirectory|\\Database1.mdf;Integra" + "ted Security=True;User Instance=True";
			sqlConnection2.FireInfoMessageEventOnUserErrors = false;
			sdaUser.DeleteCommand = sqlDeleteCommand1;
			sdaUser.InsertCommand = sqlInsertCommand1;
			sdaUser.SelectCommand = sqlSelectCommand2;
            var tableMappings = new System.Data.Common.DataTableMapping[1];
            var columnMappings = new System.Data.Common.DataColumnMapping[2];
            columnMappings[0] = new System.Data.Common.DataColumnMapping("idUser", "idUser");
			columnMappings[1] = new System.Data.Common.DataColumnMapping("nameUser", "nameUser");
			tableMappings[0] = new System.Data.Common.DataTableMapping("Table", "User", columnMappings);
			sdaUser.TableMappings.AddRange(tableMappings);
			sqlDeleteCommand1.CommandText = "DELETE FROM [User] WHERE (([idUser] = @Original_idUser))";
			sqlDeleteCommand1.Connection = sqlConnection2;
            var parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@Original_idUser", SqlDbType.Int, 0, ParameterDirection.Input, false, 0, 0, "idUser", DataRowVersion.Original, null);
			sqlDeleteCommand1.Parameters.AddRange(parameters);
			sqlInsertCommand1.CommandText = "INSERT INTO [User] DEFAULT VALUES;\r\nSELECT idUser, name + \'   \' + family AS name" +
                                            "User FROM [User] WHERE (idUser = SCOPE_IDENTITY())";
			sqlInsertCommand1.Connection = sqlConnection2;
			sqlSelectCommand2.CommandText = "SELECT     idUser, name + \'   \' + family AS nameUser\r\nFROM         [User]";
			sqlSelectCommand2.Connection = sqlConnection2;
			sqlSelectCommand1.CommandText = resources.GetString("sqlSelectCommand1.CommandText");
            parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@idUser", SqlDbType.Int, 4, "idUser");
			sqlSelectCommand1.Parameters.AddRange(parameters);
			sqlSelectCommand3.CommandText = resources.GetString("sqlSelectCommand3.CommandText");
            parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@idUser", SqlDbType.Int, 4, "idUser");
			sqlSelectCommand3.Parameters.AddRange(parameters);
			sqlSelectCommand4.CommandText = resources.GetString("sqlSelectCommand4.CommandText");
			sqlSelectCommand4.Connection = sqlConnection1;
            parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@idUser", SqlDbType.Int, 4, "idUser");
            parameters[1] = new SqlParameter("@year", SqlDbType.Int, 4, "year");
			sqlSelectCommand4.Parameters.AddRange(parameters);
			sqlConnection1.ConnectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=|DataDirectory|\\Database1.mdf;Integra" + "ted Security=True;User Instance=True";
			sqlConnection1.FireInfoMessageEventOnUserErrors = false;
			sdaYearNomre.SelectCommand = sqlSelectCommand4;
			tableMappings = new System.Data.Common.DataTableMapping[1];
			columnMappings = new System.Data.Common.DataColumnMapping[9];
			columnMappings[0] = new System.Data.Common.DataColumnMapping("idUser", "idUser");
            columnMappings[1] = new System.Data.Common.DataColumnMapping("year", "year");
            columnMappings[2] = new System.Data.Common.DataColumnMapping("iid", "iid");
            columnMappings[3] = new System.Data.Common.DataColumnMapping("fathername", "fathername");
            columnMappings[4] = new System.Data.Common.DataColumnMapping("ShomareParvande", "ShomareParvande");
            columnMappings[5] = new System.Data.Common.DataColumnMapping("nameBase", "nameBase");
            columnMappings[6] = new System.Data.Common.DataColumnMapping("term", "term");
            columnMappings[7] = new System.Data.Common.DataColumnMapping("namedars", "namedars");
			columnMappings[8] = new System.Data.Common.DataColumnMapping("Nomre", "Nomre");
			tableMappings[0] = new System.Data.Common.DataTableMapping("Table", "Base", columnMappings);
			sdaYearNomre.TableMappings.AddRange(tableMappings);
			dateTextBox1.Location = new Point(421, 21);
			dateTextBox1.Mask = "0000";
			dateTextBox1.Name = "dateTextBox1";
			dateTextBox1.Size = new Size(164, 20);
			dateTextBox1.TabIndex = 22;
            button1.Location = new Point(342, 19);
			button1.Name = "button1";
			button1.Size = new Size(75, 23);
			button1.TabIndex = 24;
			button1.Text = "نمایش";
			button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
			crystalReportViewer1.ActiveViewIndex = 0;
			crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
			crystalReportViewer1.Location = new Point(12, 50);
			crystalReportViewer1.Name = "crystalReportViewer1";
			crystalReportViewer1.ReportSource = CrystalReportYearNomre11;
			crystalReportViewer1.Size = new Size(892, 545);
			crystalReportViewer1.TabIndex = 21;
			dsYearNomre1.DataSetName = "dsYearNomre";
			dsYearNomre1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			label2.AutoSize = true;
			label2.DataBindings.Add(new Binding("Text", tableBindingSource, "AVG", true));
			label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
			label2.ForeColor = Color.Red;
			label2.Location = new Point(209, 24);
			label2.Name = "label2";
			label2.Size = new Size(41, 13);
			label2.TabIndex = 25;
			label2.Text = "label2";
			tableBindingSource.DataMember = "Table";
			tableBindingSource.DataSource = dsAVG1;
			dsAVG1.DataSetName = "dsAVG";
			dsAVG1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			sqlSelectCommand5.CommandText = "SELECT     AVG(Nomre) AS AVG\r\nFROM         DarsUser\r\nWHERE     (idUser = @idUser" +
                                            ") AND (year = @year)";
			sqlSelectCommand5.Connection = sqlConnection3;
            parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@idUser", SqlDbType.Int, 4, "idUser");
            parameters[1] = new SqlParameter("@year", SqlDbType.Int, 4, "year");
			sqlSelectCommand5.Parameters.AddRange(parameters);
			sqlConnection3.ConnectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=|DataDirectory|\\Database1.mdf;Integra" + "ted Security=True;User Instance=True";
			sqlConnection3.FireInfoMessageEventOnUserErrors = false;
			sdaAVG.SelectCommand = sqlSelectCommand5;
			tableMappings = new System.Data.Common.DataTableMapping[1];
			columnMappings = new System.Data.Common.DataColumnMapping[1];
			columnMappings[0] = new System.Data.Common.DataColumnMapping("AVG", "AVG");
			tableMappings[0] = new System.Data.Common.DataTableMapping("Table", "Table", columnMappings);
			sdaAVG.TableMappings.AddRange(tableMappings);
			label3.AutoSize = true;
			label3.Location = new Point(246, 24);
			label3.Name = "label3";
			label3.Size = new Size(67, 13);
			label3.TabIndex = 26;
			label3.Text = "معدل دانشجو";
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(916, 574);
			Controls.Add(label3);
			Controls.Add(label2);
            Controls.Add(button1);
			Controls.Add(label1);
			Controls.Add(dateTextBox1);
			Controls.Add(crystalReportViewer1);
			Controls.Add(cmbUser);
			Controls.Add(userLabel);
			Name = "ReportNomre";
			RightToLeft = RightToLeft.Yes;
			Text = "گزارش نمره پژوهشگر";
            Load += new EventHandler(ReportNomre_Load);
            ((ISupportInitialize)(userBindingSource)).EndInit();
            ((ISupportInitialize)(dsUser1)).EndInit();
            ((ISupportInitialize)(dsYearNomre1)).EndInit();
            ((ISupportInitialize)(tableBindingSource)).EndInit();
            ((ISupportInitialize)(dsAVG1)).EndInit();
            ResumeLayout(false);
			PerformLayout();
		}

		public ReportNomre()
		{
			InitializeComponent();
		}

		void ReportNomre_Load(object sender, EventArgs e)
		{
			dsUser1.Clear();
			sdaUser.Fill(dsUser1);
			// Under Mono the list shows the first student after Fill but selects none until one is
			// chosen; selecting the list's current one makes نمایش report the student that is shown.
			cmbUser.SelectedIndex = userBindingSource.Position;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			dsAVG1.Clear();
		    sdaAVG.SelectCommand.Parameters["@idUser"].Value = cmbUser.SelectedValue;
		    // The text is converted to the Int @year parameter when the query runs; a year box that
		    // does not hold all four digits gives no year, and so no grades, rather than a crash.
		    object year = dateTextBox1.MaskCompleted ? (object)dateTextBox1.Text : DBNull.Value;
		    sdaAVG.SelectCommand.Parameters["@year"].Value = year;
			sdaAVG.Fill(dsAVG1);
			// Setting null first makes the viewer take the same report instance again rather than
			// keep its earlier view.
			crystalReportViewer1.ReportSource = null;
			crystalReportViewer1.ReportSource = CrystalReportYearNomre11;
			dsYearNomre1.Clear();
            sdaYearNomre.SelectCommand.Parameters["@idUser"].Value = cmbUser.SelectedValue;
            sdaYearNomre.SelectCommand.Parameters["@year"].Value = year;
			sdaYearNomre.Fill(dsYearNomre1);
			// Set after Fill so the report reads this click's rows, not the previous student's.
			CrystalReportYearNomre11.SetDataSource(dsYearNomre1);
		}
	}
}
