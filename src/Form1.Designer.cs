namespace Theologue
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.اطلاعاتپایهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اطلاعاتپایهToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.حوزهعلمیهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشخصاتپژوهشگرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشخصاتدرسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دروسپژوهشگرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پیشنهادموضوعاتتحقیقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشپژوهشگرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشپیشنهادموضوعاتتحقیقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشازنمراتسالتحصیلیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشازتعدادطلابهرپایهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اطلاعاتپایهToolStripMenuItem,
            this.دروسپژوهشگرانToolStripMenuItem,
            this.پیشنهادموضوعاتتحقیقToolStripMenuItem,
            this.گزارشToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(526, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // اطلاعاتپایهToolStripMenuItem
            // 
            this.اطلاعاتپایهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اطلاعاتپایهToolStripMenuItem1,
            this.حوزهعلمیهToolStripMenuItem,
            this.مشخصاتپژوهشگرانToolStripMenuItem,
            this.مشخصاتدرسToolStripMenuItem});
            this.اطلاعاتپایهToolStripMenuItem.Name = "اطلاعاتپایهToolStripMenuItem";
            this.اطلاعاتپایهToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.اطلاعاتپایهToolStripMenuItem.Text = "ثبت اطلاعات ";
            // 
            // اطلاعاتپایهToolStripMenuItem1
            // 
            this.اطلاعاتپایهToolStripMenuItem1.Name = "اطلاعاتپایهToolStripMenuItem1";
            this.اطلاعاتپایهToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.اطلاعاتپایهToolStripMenuItem1.Text = "اطلاعات پایه";
            this.اطلاعاتپایهToolStripMenuItem1.Click += new System.EventHandler(this.اطلاعاتپایهToolStripMenuItem1_Click);
            // 
            // حوزهعلمیهToolStripMenuItem
            // 
            this.حوزهعلمیهToolStripMenuItem.Name = "حوزهعلمیهToolStripMenuItem";
            this.حوزهعلمیهToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.حوزهعلمیهToolStripMenuItem.Text = "حوزه علمیه";
            this.حوزهعلمیهToolStripMenuItem.Click += new System.EventHandler(this.حوزهعلمیهToolStripMenuItem_Click);
            // 
            // مشخصاتپژوهشگرانToolStripMenuItem
            // 
            this.مشخصاتپژوهشگرانToolStripMenuItem.Name = "مشخصاتپژوهشگرانToolStripMenuItem";
            this.مشخصاتپژوهشگرانToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.مشخصاتپژوهشگرانToolStripMenuItem.Text = "مشخصات پژوهشگران";
            this.مشخصاتپژوهشگرانToolStripMenuItem.Click += new System.EventHandler(this.مشخصاتپژوهشگرانToolStripMenuItem_Click);
            // 
            // مشخصاتدرسToolStripMenuItem
            // 
            this.مشخصاتدرسToolStripMenuItem.Name = "مشخصاتدرسToolStripMenuItem";
            this.مشخصاتدرسToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.مشخصاتدرسToolStripMenuItem.Text = "مشخصات درس";
            this.مشخصاتدرسToolStripMenuItem.Click += new System.EventHandler(this.مشخصاتدرسToolStripMenuItem_Click);
            // 
            // دروسپژوهشگرانToolStripMenuItem
            // 
            this.دروسپژوهشگرانToolStripMenuItem.Name = "دروسپژوهشگرانToolStripMenuItem";
            this.دروسپژوهشگرانToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.دروسپژوهشگرانToolStripMenuItem.Text = "دروس پژوهشگران";
            this.دروسپژوهشگرانToolStripMenuItem.Click += new System.EventHandler(this.دروسپژوهشگرانToolStripMenuItem_Click);
            // 
            // پیشنهادموضوعاتتحقیقToolStripMenuItem
            // 
            this.پیشنهادموضوعاتتحقیقToolStripMenuItem.Name = "پیشنهادموضوعاتتحقیقToolStripMenuItem";
            this.پیشنهادموضوعاتتحقیقToolStripMenuItem.Size = new System.Drawing.Size(136, 20);
            this.پیشنهادموضوعاتتحقیقToolStripMenuItem.Text = "پیشنهاد موضوعات تحقیق";
            this.پیشنهادموضوعاتتحقیقToolStripMenuItem.Click += new System.EventHandler(this.پیشنهادموضوعاتتحقیقToolStripMenuItem_Click);
            // 
            // گزارشToolStripMenuItem
            // 
            this.گزارشToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشپژوهشگرToolStripMenuItem,
            this.گزارشپیشنهادموضوعاتتحقیقToolStripMenuItem,
            this.گزارشازنمراتسالتحصیلیToolStripMenuItem,
            this.گزارشازتعدادطلابهرپایهToolStripMenuItem});
            this.گزارشToolStripMenuItem.Name = "گزارشToolStripMenuItem";
            this.گزارشToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.گزارشToolStripMenuItem.Text = "گزارش";
            // 
            // گزارشپژوهشگرToolStripMenuItem
            // 
            this.گزارشپژوهشگرToolStripMenuItem.Name = "گزارشپژوهشگرToolStripMenuItem";
            this.گزارشپژوهشگرToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.گزارشپژوهشگرToolStripMenuItem.Text = "گزارش پژوهشگر";
            this.گزارشپژوهشگرToolStripMenuItem.Click += new System.EventHandler(this.گزارشپژوهشگرToolStripMenuItem_Click);
            // 
            // گزارشپیشنهادموضوعاتتحقیقToolStripMenuItem
            // 
            this.گزارشپیشنهادموضوعاتتحقیقToolStripMenuItem.Name = "گزارشپیشنهادموضوعاتتحقیقToolStripMenuItem";
            this.گزارشپیشنهادموضوعاتتحقیقToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.گزارشپیشنهادموضوعاتتحقیقToolStripMenuItem.Text = "گزارش پیشنهاد موضوعات تحقیق";
            this.گزارشپیشنهادموضوعاتتحقیقToolStripMenuItem.Click += new System.EventHandler(this.گزارشپیشنهادموضوعاتتحقیقToolStripMenuItem_Click);
            // 
            // گزارشازنمراتسالتحصیلیToolStripMenuItem
            // 
            this.گزارشازنمراتسالتحصیلیToolStripMenuItem.Name = "گزارشازنمراتسالتحصیلیToolStripMenuItem";
            this.گزارشازنمراتسالتحصیلیToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.گزارشازنمراتسالتحصیلیToolStripMenuItem.Text = "گزارش از نمرات سال تحصیلی";
            this.گزارشازنمراتسالتحصیلیToolStripMenuItem.Click += new System.EventHandler(this.گزارشازنمراتسالتحصیلیToolStripMenuItem_Click);
            // 
            // گزارشازتعدادطلابهرپایهToolStripMenuItem
            // 
            this.گزارشازتعدادطلابهرپایهToolStripMenuItem.Name = "گزارشازتعدادطلابهرپایهToolStripMenuItem";
            this.گزارشازتعدادطلابهرپایهToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.گزارشازتعدادطلابهرپایهToolStripMenuItem.Text = "گزارش از تعداد طلاب هر پایه";
            this.گزارشازتعدادطلابهرپایهToolStripMenuItem.Click += new System.EventHandler(this.گزارشازتعدادطلابهرپایهToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 320);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "صفحه اصلی";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem اطلاعاتپایهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اطلاعاتپایهToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem حوزهعلمیهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشخصاتپژوهشگرانToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشخصاتدرسToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem دروسپژوهشگرانToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem پیشنهادموضوعاتتحقیقToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشپژوهشگرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشپیشنهادموضوعاتتحقیقToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشازنمراتسالتحصیلیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشازتعدادطلابهرپایهToolStripMenuItem;
    }
}
