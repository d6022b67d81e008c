namespace LocalDataLog
{
    partial class ProcedureMainForm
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcedureMainForm));
            this.gpbFile = new System.Windows.Forms.GroupBox();
            this.btEditFile = new System.Windows.Forms.Button();
            this.btDelFile = new System.Windows.Forms.Button();
            this.btNewFile = new System.Windows.Forms.Button();
            this.lvFile = new System.Windows.Forms.ListView();
            this.gpbHeader = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTagUnit = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTagDescrip = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTagName = new System.Windows.Forms.TextBox();
            this.btNewHeader = new System.Windows.Forms.Button();
            this.lstTagView = new System.Windows.Forms.ListView();
            this.colTagName = new System.Windows.Forms.ColumnHeader();
            this.colTagAddr = new System.Windows.Forms.ColumnHeader();
            this.colTagDescrip = new System.Windows.Forms.ColumnHeader();
            this.colTagUnit = new System.Windows.Forms.ColumnHeader();
            this.btEditHeader = new System.Windows.Forms.Button();
            this.btDelHeader = new System.Windows.Forms.Button();
            this.cmbTagType = new System.Windows.Forms.ComboBox();
            this.lvHeader = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.chkLogEnable = new System.Windows.Forms.CheckBox();
            this.gpbLogConfig = new System.Windows.Forms.GroupBox();
            this.btSetting = new System.Windows.Forms.Button();
            this.txtLogPath = new System.Windows.Forms.TextBox();
            this.cmbLogPath = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbRecordTime = new System.Windows.Forms.ComboBox();
            this.txtScanInter = new Iocomp.Instrumentation.Standard.EditInteger();
            this.label1 = new System.Windows.Forms.Label();
            this.btCopyConfig = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btHelp = new System.Windows.Forms.Button();
            this.gbFilePreview = new System.Windows.Forms.GroupBox();
            this.txtPreview = new System.Windows.Forms.TextBox();
            this.gpbFile.SuspendLayout();
            this.gpbHeader.SuspendLayout();
            this.gpbLogConfig.SuspendLayout();
            this.gbFilePreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbFile
            // 
            this.gpbFile.Controls.Add(this.btEditFile);
            this.gpbFile.Controls.Add(this.btDelFile);
            this.gpbFile.Controls.Add(this.btNewFile);
            this.gpbFile.Controls.Add(this.lvFile);
            this.gpbFile.Enabled = false;
            this.gpbFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpbFile.Location = new System.Drawing.Point(12, 135);
            this.gpbFile.Name = "gpbFile";
            this.gpbFile.Size = new System.Drawing.Size(169, 340);
            this.gpbFile.TabIndex = 0;
            this.gpbFile.TabStop = false;
            this.gpbFile.Text = "Step2. File List";
            // 
            // btEditFile
            // 
            this.btEditFile.Location = new System.Drawing.Point(6, 249);
            this.btEditFile.Name = "btEditFile";
            this.btEditFile.Size = new System.Drawing.Size(158, 36);
            this.btEditFile.TabIndex = 3;
            this.btEditFile.Text = "Edit";
            this.btEditFile.UseVisualStyleBackColor = true;
            this.btEditFile.Click += new System.EventHandler(this.btEditFile_Click);
            // 
            // btDelFile
            // 
            this.btDelFile.Location = new System.Drawing.Point(6, 293);
            this.btDelFile.Name = "btDelFile";
            this.btDelFile.Size = new System.Drawing.Size(158, 36);
            this.btDelFile.TabIndex = 2;
            this.btDelFile.Text = "Delete";
            this.btDelFile.UseVisualStyleBackColor = true;
            this.btDelFile.Click += new System.EventHandler(this.btDelFile_Click);
            // 
            // btNewFile
            // 
            this.btNewFile.Location = new System.Drawing.Point(6, 207);
            this.btNewFile.Name = "btNewFile";
            this.btNewFile.Size = new System.Drawing.Size(158, 36);
            this.btNewFile.TabIndex = 1;
            this.btNewFile.Text = "New";
            this.btNewFile.UseVisualStyleBackColor = true;
            this.btNewFile.Click += new System.EventHandler(this.btNewFile_Click);
            // 
            // lvFile
            // 
            this.lvFile.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvFile.HideSelection = false;
            this.lvFile.Location = new System.Drawing.Point(7, 27);
            this.lvFile.MultiSelect = false;
            this.lvFile.Name = "lvFile";
            this.lvFile.Size = new System.Drawing.Size(158, 174);
            this.lvFile.TabIndex = 0;
            this.lvFile.TileSize = new System.Drawing.Size(150, 44);
            this.lvFile.UseCompatibleStateImageBehavior = false;
            this.lvFile.View = System.Windows.Forms.View.List;
            this.lvFile.SelectedIndexChanged += new System.EventHandler(this.lvFile_SelectedIndexChanged);
            // 
            // gpbHeader
            // 
            this.gpbHeader.Controls.Add(this.label5);
            this.gpbHeader.Controls.Add(this.txtTagUnit);
            this.gpbHeader.Controls.Add(this.label4);
            this.gpbHeader.Controls.Add(this.txtTagDescrip);
            this.gpbHeader.Controls.Add(this.label3);
            this.gpbHeader.Controls.Add(this.txtTagName);
            this.gpbHeader.Controls.Add(this.btNewHeader);
            this.gpbHeader.Controls.Add(this.lstTagView);
            this.gpbHeader.Controls.Add(this.btEditHeader);
            this.gpbHeader.Controls.Add(this.btDelHeader);
            this.gpbHeader.Controls.Add(this.cmbTagType);
            this.gpbHeader.Controls.Add(this.lvHeader);
            this.gpbHeader.Enabled = false;
            this.gpbHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpbHeader.Location = new System.Drawing.Point(189, 135);
            this.gpbHeader.Name = "gpbHeader";
            this.gpbHeader.Size = new System.Drawing.Size(832, 340);
            this.gpbHeader.TabIndex = 1;
            this.gpbHeader.TabStop = false;
            this.gpbHeader.Text = "Step3. Header List: Add tags to be record";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(792, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 15);
            this.label5.TabIndex = 12;
            this.label5.Text = "Unit";
            this.label5.Visible = false;
            // 
            // txtTagUnit
            // 
            this.txtTagUnit.Location = new System.Drawing.Point(758, 26);
            this.txtTagUnit.Name = "txtTagUnit";
            this.txtTagUnit.Size = new System.Drawing.Size(85, 21);
            this.txtTagUnit.TabIndex = 11;
            this.txtTagUnit.Visible = false;
            this.txtTagUnit.TextChanged += new System.EventHandler(this.txtTagUnit_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(656, -13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 30);
            this.label4.TabIndex = 10;
            this.label4.Text = "Description\r\n(Header)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label4.Visible = false;
            // 
            // txtTagDescrip
            // 
            this.txtTagDescrip.Location = new System.Drawing.Point(630, 26);
            this.txtTagDescrip.Name = "txtTagDescrip";
            this.txtTagDescrip.Size = new System.Drawing.Size(124, 21);
            this.txtTagDescrip.TabIndex = 9;
            this.txtTagDescrip.Visible = false;
            this.txtTagDescrip.TextChanged += new System.EventHandler(this.txtTagDescrip_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(542, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 15);
            this.label3.TabIndex = 8;
            this.label3.Text = "Name";
            this.label3.Visible = false;
            // 
            // txtTagName
            // 
            this.txtTagName.Location = new System.Drawing.Point(520, 26);
            this.txtTagName.Name = "txtTagName";
            this.txtTagName.Size = new System.Drawing.Size(104, 21);
            this.txtTagName.TabIndex = 7;
            this.txtTagName.Visible = false;
            this.txtTagName.TextChanged += new System.EventHandler(this.txtTagName_TextChanged);
            // 
            // btNewHeader
            // 
            this.btNewHeader.Location = new System.Drawing.Point(294, 113);
            this.btNewHeader.Name = "btNewHeader";
            this.btNewHeader.Size = new System.Drawing.Size(48, 38);
            this.btNewHeader.TabIndex = 4;
            this.btNewHeader.Text = "<<";
            this.btNewHeader.UseVisualStyleBackColor = true;
            this.btNewHeader.Click += new System.EventHandler(this.btNewHeader_Click);
            // 
            // lstTagView
            // 
            this.lstTagView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTagName,
            this.colTagAddr,
            this.colTagDescrip,
            this.colTagUnit});
            this.lstTagView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstTagView.FullRowSelect = true;
            this.lstTagView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstTagView.HideSelection = false;
            this.lstTagView.Location = new System.Drawing.Point(348, 53);
            this.lstTagView.MultiSelect = false;
            this.lstTagView.Name = "lstTagView";
            this.lstTagView.Size = new System.Drawing.Size(468, 273);
            this.lstTagView.TabIndex = 4;
            this.lstTagView.UseCompatibleStateImageBehavior = false;
            this.lstTagView.View = System.Windows.Forms.View.Details;
            this.lstTagView.SelectedIndexChanged += new System.EventHandler(this.lstTagView_SelectedIndexChanged);
            // 
            // colTagName
            // 
            this.colTagName.Text = "Name";
            this.colTagName.Width = 70;
            // 
            // colTagAddr
            // 
            this.colTagAddr.Text = "Memory Address";
            this.colTagAddr.Width = 140;
            // 
            // colTagDescrip
            // 
            this.colTagDescrip.Text = "Description";
            this.colTagDescrip.Width = 140;
            // 
            // colTagUnit
            // 
            this.colTagUnit.Text = "Unit";
            this.colTagUnit.Width = 110;
            // 
            // btEditHeader
            // 
            this.btEditHeader.Location = new System.Drawing.Point(130, 249);
            this.btEditHeader.Name = "btEditHeader";
            this.btEditHeader.Size = new System.Drawing.Size(158, 36);
            this.btEditHeader.TabIndex = 6;
            this.btEditHeader.Text = "Edit Header";
            this.btEditHeader.UseVisualStyleBackColor = true;
            this.btEditHeader.Click += new System.EventHandler(this.btEditHeader_Click);
            // 
            // btDelHeader
            // 
            this.btDelHeader.Location = new System.Drawing.Point(130, 293);
            this.btDelHeader.Name = "btDelHeader";
            this.btDelHeader.Size = new System.Drawing.Size(158, 36);
            this.btDelHeader.TabIndex = 5;
            this.btDelHeader.Text = "Delete";
            this.btDelHeader.UseVisualStyleBackColor = true;
            this.btDelHeader.Click += new System.EventHandler(this.btDelHeader_Click);
            // 
            // cmbTagType
            // 
            this.cmbTagType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTagType.FormattingEnabled = true;
            this.cmbTagType.Location = new System.Drawing.Point(348, 24);
            this.cmbTagType.Name = "cmbTagType";
            this.cmbTagType.Size = new System.Drawing.Size(158, 23);
            this.cmbTagType.TabIndex = 2;
            this.cmbTagType.SelectedIndexChanged += new System.EventHandler(this.cmbTagType_SelectedIndexChanged);
            // 
            // lvHeader
            // 
            this.lvHeader.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvHeader.HideSelection = false;
            this.lvHeader.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.lvHeader.Location = new System.Drawing.Point(7, 27);
            this.lvHeader.Name = "lvHeader";
            this.lvHeader.Size = new System.Drawing.Size(281, 216);
            this.lvHeader.TabIndex = 3;
            this.lvHeader.UseCompatibleStateImageBehavior = false;
            this.lvHeader.View = System.Windows.Forms.View.Details;
            this.lvHeader.SelectedIndexChanged += new System.EventHandler(this.lvHeader_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Header";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Tag";
            this.columnHeader2.Width = 120;
            // 
            // chkLogEnable
            // 
            this.chkLogEnable.AutoSize = true;
            this.chkLogEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLogEnable.Location = new System.Drawing.Point(18, 13);
            this.chkLogEnable.Name = "chkLogEnable";
            this.chkLogEnable.Size = new System.Drawing.Size(151, 19);
            this.chkLogEnable.TabIndex = 8;
            this.chkLogEnable.Text = "Enable Local Data Log";
            this.chkLogEnable.UseVisualStyleBackColor = true;
            this.chkLogEnable.CheckedChanged += new System.EventHandler(this.chkLogEnable_CheckedChanged);
            // 
            // gpbLogConfig
            // 
            this.gpbLogConfig.Controls.Add(this.btSetting);
            this.gpbLogConfig.Controls.Add(this.txtLogPath);
            this.gpbLogConfig.Controls.Add(this.cmbLogPath);
            this.gpbLogConfig.Controls.Add(this.label2);
            this.gpbLogConfig.Controls.Add(this.cmbRecordTime);
            this.gpbLogConfig.Controls.Add(this.txtScanInter);
            this.gpbLogConfig.Controls.Add(this.label1);
            this.gpbLogConfig.Controls.Add(this.btCopyConfig);
            this.gpbLogConfig.Controls.Add(this.label10);
            this.gpbLogConfig.Enabled = false;
            this.gpbLogConfig.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpbLogConfig.Location = new System.Drawing.Point(12, 43);
            this.gpbLogConfig.Name = "gpbLogConfig";
            this.gpbLogConfig.Size = new System.Drawing.Size(1009, 86);
            this.gpbLogConfig.TabIndex = 9;
            this.gpbLogConfig.TabStop = false;
            this.gpbLogConfig.Text = "Stpe1. Log Setting";
            // 
            // btSetting
            // 
            this.btSetting.Location = new System.Drawing.Point(807, 33);
            this.btSetting.Name = "btSetting";
            this.btSetting.Size = new System.Drawing.Size(76, 36);
            this.btSetting.TabIndex = 24;
            this.btSetting.Text = "Set Setting";
            this.btSetting.UseVisualStyleBackColor = true;
            this.btSetting.Click += new System.EventHandler(this.btSetting_Click);
            // 
            // txtLogPath
            // 
            this.txtLogPath.Location = new System.Drawing.Point(314, 48);
            this.txtLogPath.Name = "txtLogPath";
            this.txtLogPath.Size = new System.Drawing.Size(484, 21);
            this.txtLogPath.TabIndex = 23;
            this.txtLogPath.Visible = false;
            this.txtLogPath.TextChanged += new System.EventHandler(this.txtLogPath_TextChanged);
            // 
            // cmbLogPath
            // 
            this.cmbLogPath.FormattingEnabled = true;
            this.cmbLogPath.Items.AddRange(new object[] {
            "FTP Root",
            "Runtime Root",
            "Input manually"});
            this.cmbLogPath.Location = new System.Drawing.Point(176, 46);
            this.cmbLogPath.Name = "cmbLogPath";
            this.cmbLogPath.Size = new System.Drawing.Size(123, 23);
            this.cmbLogPath.TabIndex = 22;
            this.cmbLogPath.SelectedIndexChanged += new System.EventHandler(this.cmbLogPath_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.Location = new System.Drawing.Point(21, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 18);
            this.label2.TabIndex = 21;
            this.label2.Text = "Log Path on PAC";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRecordTime
            // 
            this.cmbRecordTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbRecordTime.FormattingEnabled = true;
            this.cmbRecordTime.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "6",
            "8",
            "10",
            "12",
            "24"});
            this.cmbRecordTime.Location = new System.Drawing.Point(447, 20);
            this.cmbRecordTime.Name = "cmbRecordTime";
            this.cmbRecordTime.Size = new System.Drawing.Size(122, 23);
            this.cmbRecordTime.TabIndex = 20;
            this.cmbRecordTime.SelectedIndexChanged += new System.EventHandler(this.cmbRecordTime_SelectedIndexChanged);
            // 
            // txtScanInter
            // 
            this.txtScanInter.LoadingBegin();
            this.txtScanInter.Location = new System.Drawing.Point(176, 21);
            this.txtScanInter.Name = "txtScanInter";
            this.txtScanInter.Size = new System.Drawing.Size(122, 21);
            this.txtScanInter.TabIndex = 18;
            this.txtScanInter.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtScanInter.Value.AsString = "1";
            this.txtScanInter.Value.Max = ((long)(600));
            this.txtScanInter.Value.Min = ((long)(1));
            this.txtScanInter.ValueChanged += new Iocomp.Delegates.ValueLongEventHandler(this.txtScanInter_ValueChanged);
            this.txtScanInter.LoadingEnd();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.Location = new System.Drawing.Point(293, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 18);
            this.label1.TabIndex = 16;
            this.label1.Text = "Record Time (hour)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btCopyConfig
            // 
            this.btCopyConfig.Location = new System.Drawing.Point(926, 21);
            this.btCopyConfig.Name = "btCopyConfig";
            this.btCopyConfig.Size = new System.Drawing.Size(103, 75);
            this.btCopyConfig.TabIndex = 15;
            this.btCopyConfig.Text = "Copy File Setting From RemoteDataLog";
            this.btCopyConfig.UseVisualStyleBackColor = true;
            this.btCopyConfig.Visible = false;
            this.btCopyConfig.Click += new System.EventHandler(this.btCopyConfig_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(17, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(152, 18);
            this.label10.TabIndex = 4;
            this.label10.Text = "Scan Interval (sec.)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btHelp
            // 
            this.btHelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btHelp.Location = new System.Drawing.Point(701, 6);
            this.btHelp.Name = "btHelp";
            this.btHelp.Size = new System.Drawing.Size(109, 31);
            this.btHelp.TabIndex = 10;
            this.btHelp.Text = "Help";
            this.btHelp.UseVisualStyleBackColor = true;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // gbFilePreview
            // 
            this.gbFilePreview.Controls.Add(this.txtPreview);
            this.gbFilePreview.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFilePreview.Location = new System.Drawing.Point(12, 493);
            this.gbFilePreview.Name = "gbFilePreview";
            this.gbFilePreview.Size = new System.Drawing.Size(1009, 293);
            this.gbFilePreview.TabIndex = 11;
            this.gbFilePreview.TabStop = false;
            this.gbFilePreview.Text = "Preview";
            // 
            // txtPreview
            // 
            this.txtPreview.Location = new System.Drawing.Point(16, 26);
            this.txtPreview.Multiline = true;
            this.txtPreview.Name = "txtPreview";
            this.txtPreview.Size = new System.Drawing.Size(977, 247);
            this.txtPreview.TabIndex = 0;
            // 
            // ProcedureMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 798);
            this.Controls.Add(this.gbFilePreview);
            this.Controls.Add(this.btHelp);
            this.Controls.Add(this.gpbLogConfig);
            this.Controls.Add(this.chkLogEnable);
            this.Controls.Add(this.gpbHeader);
            this.Controls.Add(this.gpbFile);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProcedureMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Local Data Log Editor";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ProcedureMainForm_HelpButtonClicked);
            this.Load += new System.EventHandler(this.ProcedureMainForm_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ProcedureMainForm_HelpRequested);
            this.gpbFile.ResumeLayout(false);
            this.gpbHeader.ResumeLayout(false);
            this.gpbHeader.PerformLayout();
            this.gpbLogConfig.ResumeLayout(false);
            this.gpbLogConfig.PerformLayout();
            this.gbFilePreview.ResumeLayout(false);
            this.gbFilePreview.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gpbFile;
        private System.Windows.Forms.Button btNewFile;
        private System.Windows.Forms.ListView lvFile;
        private System.Windows.Forms.GroupBox gpbHeader;
        private System.Windows.Forms.Button btDelFile;
        private System.Windows.Forms.Button btDelHeader;
        private System.Windows.Forms.Button btNewHeader;
        private System.Windows.Forms.ListView lvHeader;
        private System.Windows.Forms.ComboBox cmbTagType;
        private System.Windows.Forms.ListView lstTagView;
        private System.Windows.Forms.Button btEditHeader;
        private System.Windows.Forms.ColumnHeader colTagName;
        private System.Windows.Forms.ColumnHeader colTagAddr;
        private System.Windows.Forms.ColumnHeader colTagDescrip;
        private System.Windows.Forms.ColumnHeader colTagUnit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTagUnit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTagDescrip;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTagName;
        private System.Windows.Forms.CheckBox chkLogEnable;
        private System.Windows.Forms.GroupBox gpbLogConfig;
        private System.Windows.Forms.Button btEditFile;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btCopyConfig;
        private System.Windows.Forms.Label label1;
        private Iocomp.Instrumentation.Standard.EditInteger txtScanInter;
        private System.Windows.Forms.ComboBox cmbRecordTime;
        private System.Windows.Forms.Button btHelp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLogPath;
        private System.Windows.Forms.ComboBox cmbLogPath;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox gbFilePreview;
        private System.Windows.Forms.TextBox txtPreview;
        private System.Windows.Forms.Button btSetting;
    }
}
