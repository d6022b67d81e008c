namespace LocalDataLog
{
    partial class HelpForm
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
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.TabIndex = 0;
            this.txtHelp.TabStop = false;
            this.txtHelp.Text = "Check \"Enable Local Data Log\" to log tag values into CSV files on the PAC.\r\n\r\n" +
                "Step1. Log Setting\r\n" +
                "Scan Interval (sec.): how often the tags are sampled, 1 to 600 seconds. Type the number and press Enter.\r\n" +
                "Record Time (hour): how many hours one CSV file covers.\r\n" +
                "Log Path on PAC: FTP Root, Runtime Root, or Input manually to type a path.\r\n" +
                "Set Setting stores all three at once.\r\n\r\n" +
                "Step2. File List\r\n" +
                "New adds a log file, Edit renames the chosen file, Delete removes it with its headers. " +
                "A file name starts with a letter and holds no space.\r\n\r\n" +
                "Step3. Header List\r\n" +
                "Choose a file, a tag type (AO, AI, DO or DI Tags) and a tag, then press << to add the tag as a column header of the file. " +
                "Edit Header renames the chosen header; Delete removes it.\r\n\r\n" +
                "Preview\r\n" +
                "Shows the name of the chosen file as written each hour (NAME_yyyyMMdd_HH.csv), its header line and a sample row.";
            // 
            // HelpForm
            // 
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.Controls.Add(this.txtHelp);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "HelpForm";
            this.Text = "Local Data Log Help";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtHelp;
    }
}
