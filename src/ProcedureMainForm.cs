/*
 * Edits the local data log settings held in an XMLProject: the logging switch, scan interval,
 * record time, log path, the list of log files (tables), the columns each file records, and the
 * name, description and unit of each tag. Project must be assigned before the form loads, and
 * Config before help is opened. Most handlers write their change through _project's Set methods
 * and call Save straight away. The project is reached through keys: TableKey and ColumnKey pick
 * the current table and column, and later Get, Set and Remove calls act on whichever keys were set
 * last. After column changes, RefreshPreview rebuilds a sample CSV header and data row for the
 * selected file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Project;

namespace LocalDataLog
{
    public partial class ProcedureMainForm : Form
    {
        /// <summary>
        /// Shared by every handler; it is read in Load, so it must be set through Project before
        /// the form is shown.
        /// </summary>
        private XMLProject _project;
        /// <summary>
        /// Read only by helpEvnt, to pick the manual's language.
        /// </summary>
        private XMLDefaultConfig _config;

        //Databas procedure设置
        private string _ProcedureKey = "LocalDataLog";
        /// <summary>
        /// The procedure is registered under this key and display name when the form loads.
        /// </summary>
        private string _ProcedureName = "Local Data Log (*.CSV)";

        /// <summary>
        /// Holds a table's name while RefreshPreview builds the preview.
        /// </summary>
        struct MyTable
        {
            public string TableName;            //資料表名稱
            public List<MyColumn> Columns;      //資料表的欄列
        }
        /// <summary>
        /// Holds one column's settings as RefreshPreview reads them from the project.
        /// </summary>
        struct MyColumn
        {
            public string TagType;          //標籤型態
            public string TagName;          //標籤名稱
            public string ColumnName;       //欄列顯示的名稱
            public string Format;           //欄列數值的格式
        }

        public ProcedureMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only, so the form has no way to hand the project back; the caller keeps its own
        /// reference.
        /// </summary>
        public XMLProject Project
        {
            set { _project = value; }
        }
        public XMLDefaultConfig Config
        {
            set { _config = value; }
        }

        //畫面Load執行事件
        private void ProcedureMainForm_Load(object sender, EventArgs e)
        {
            // ProcedureInstall returns true only when it has just added the procedure entry, so
            // the project is saved only in that case.
            if (_project.ProcedureInstall(_ProcedureKey, _ProcedureName))    //如果procedure表中，沒有指定的procedure，則自動新增
                _project.Save();     //存File

            // StartPosition is Manual in the designer, so this location is the one that takes
            // effect.
            this.Location = new Point(0, 0);

            cmbTagType.Items.Add("AO Tags");
            cmbTagType.Items.Add("AI Tags");
            cmbTagType.Items.Add("DO Tags");
            cmbTagType.Items.Add("DI Tags");
            // Choosing index 0 raises cmbTagType_SelectedIndexChanged, which fills lstTagView with
            // the AO tags before the user touches the list.
            cmbTagType.SelectedIndex = 0;

            //讀Table名稱
            for (int i = 0; i < _project.TableNum; i++)
            {
                // The key is set before each GetTable call. List positions therefore follow table
                // numbers, so lvFile index i stands for key "Table" + i in later handlers.
                _project.TableKey = "Table" + i.ToString();
                lvFile.Items.Add(new ListViewItem(_project.GetTable("Name")));
            }

            //讀Log基本設定
            string sValue="";
            // An empty stored value means the setting was never written. It falls back to 60
            // seconds, which lies inside the editor's range of 1 to 600.
            sValue = _project.GetProcedure("ScanInterval");
            if (sValue == "")
                sValue = "60";
            // Assigning the value can raise txtScanInter_ValueChanged, which writes the value back
            // and saves the project.
            txtScanInter.Value.AsString = sValue;

            sValue = _project.GetProcedure("RecordTime");
            if (sValue == "")
                sValue = "24";
            // IndexOf matches the stored text against the item strings. A stored value that is not
            // in the list gives -1 and leaves nothing selected; a stored "8", for example, selects
            // index 4.
            cmbRecordTime.SelectedIndex=cmbRecordTime.Items.IndexOf(sValue);

            // An empty Enable value reads as false, so logging starts out off for a new project.
            bool bValue= Convert_to_bool(_project.GetProcedure("Enable"));
            // CheckedChanged fires only when the value actually changes, that is, when it becomes
            // true. With false nothing fires, and the three group boxes stay disabled as set in
            // the designer.
            chkLogEnable.Checked=bValue;

            sValue = _project.GetProcedure("LogPath");
            if (sValue == "Runtime")
                cmbLogPath.SelectedIndex = 1;
            else if (sValue == "FTPRoot" || sValue=="")
                cmbLogPath.SelectedIndex = 0;
            else
            {
                // The path text is set before index 2 is chosen. Choosing index 2 shows the box,
                // and the text's TextChanged and the index change both store the same path.
                txtLogPath.Text = sValue;
                // Any stored value other than "Runtime", "FTPRoot" or empty is taken as a manual
                // path.
                cmbLogPath.SelectedIndex = 2;
            }
        }
        //選取不同的tag型態時，將該型態裡，所有的tag秀在右邊
        private void cmbTagType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is replaced in every branch below. GetTagList can return null, which the
            // check further down handles.
            List<TagPropertyList> TagList = new List<TagPropertyList>();
            //清除畫面上的tag
            lstTagView.Items.Clear();
            //清除之前的註解
            txtTagName.Text = "";
            // lstTagView is cleared before these boxes are blanked. With nothing selected, their
            // TextChanged handlers write nothing, so the previously chosen tag keeps its values.
            txtTagDescrip.Text = "";
            txtTagUnit.Text = "";

            //根據型態清單並顯示該型態的tag
            if (cmbTagType.SelectedItem.ToString() == "AO Tags")
                TagList = _project.GetTagList("HoldingRegister");
            else if (cmbTagType.SelectedItem.ToString() == "AI Tags")
                TagList = _project.GetTagList("InputRegister");
            else if (cmbTagType.SelectedItem.ToString() == "DO Tags")
                TagList = _project.GetTagList("CoilStatus");
            else
                TagList = _project.GetTagList("InputStatus");

            //將某種型態的Tag讀出來放在lstTagView
            if (TagList != null)
            {
                // Subitem order is name, address, description, unit. The other handlers read
                // subitems 0, 2 and 3 by these positions.
                foreach (TagPropertyList tp in TagList)
                {
                    string[] value = new string[] { tp.Name, tp.AddressPointer.ToString(), tp.Description,tp.Unit };
                    ListViewItem item = new ListViewItem(value);
                    // The tag key rides in Item.Tag so that later edits can find the tag in the
                    // project without relying on its display name.
                    item.Tag = tp.tagKey;
                    lstTagView.Items.Add(item);
                }
            }

        }
        //點取lstTagView清單時，將此tag的Name、Descrip、Unit秀在TextBox，使使用者可以更改此設定
        private void lstTagView_SelectedIndexChanged(object sender, EventArgs e)
        {

            // When the selection moves, this event can fire once with no selection. That call
            // leaves the text boxes as they are.
            ListView.SelectedIndexCollection indices = ((ListView)sender).SelectedIndices;
            if (indices.Count > 0)
            {
                // Filling these boxes raises their TextChanged handlers, which write the same
                // values back to the project and save it.
                txtTagName.Text = lstTagView.Items[indices[0]].SubItems[0].Text;
                txtTagDescrip.Text = lstTagView.Items[indices[0]].SubItems[2].Text;
                txtTagUnit.Text = lstTagView.Items[indices[0]].SubItems[3].Text;
            }

        }
        //更改Tag的Name後，儲存
        private void txtTagName_TextChanged(object sender, EventArgs e)
        {
            // Edits reach the project only while a tag row is selected. Each keystroke updates the
            // row, writes Name and saves the project.
            ListView.SelectedIndexCollection indices = lstTagView.SelectedIndices;
            if(indices.Count>0)
            {
                string sKey = lstTagView.Items[indices[0]].Tag.ToString();
                lstTagView.Items[indices[0]].SubItems[0].Text = txtTagName.Text;
                _project.SetTag(sKey, "Name", txtTagName.Text);
                _project.Save();
            }
        }
        //更改Tag的Descriop後，儲存
        private void txtTagDescrip_TextChanged(object sender, EventArgs e)
        {
            // Works like the name handler, but updates subitem 2 and the Description property.
            ListView.SelectedIndexCollection indices = lstTagView.SelectedIndices;
            if (indices.Count > 0)
            {
                string sKey = lstTagView.Items[indices[0]].Tag.ToString();
                lstTagView.Items[indices[0]].SubItems[2].Text = txtTagDescrip.Text;
                _project.SetTag(sKey, "Description", txtTagDescrip.Text);
                _project.Save();
            }
        }
        //更改Tag的Unit後，儲存
        private void txtTagUnit_TextChanged(object sender, EventArgs e)
        {
            // Works like the name handler, but updates subitem 3 and the Unit property.
            ListView.SelectedIndexCollection indices = lstTagView.SelectedIndices;
            if (indices.Count > 0)
            {
                string sKey = lstTagView.Items[indices[0]].Tag.ToString();
                lstTagView.Items[indices[0]].SubItems[3].Text = txtTagUnit.Text;
                _project.SetTag(sKey, "Unit", txtTagUnit.Text);
                _project.Save();
            }
        }
        //LogFile欄點選後，將目前的Log Header欄列清單出來
        private void lvFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a single selection reloads the headers. A call with no selection leaves
            // lvHeader showing the last file's columns.
            ListView.SelectedIndexCollection indices = ((ListView)sender).SelectedIndices;
            if (indices.Count == 1)
            {
                lvHeader.Items.Clear();
                int idx = indices[0];

                // TableKey must be set before ColumnNum is read, because ColumnNum and the column
                // keys are taken relative to the current table. This is also the table that the
                // header buttons act on later.
                _project.TableKey = "Table" + idx.ToString();
                int iColumnNum = _project.ColumnNum;
                for (int i = 0; i < iColumnNum; i++)
                {
                    _project.ColumnKey = "Column" + i.ToString();
                    ListViewItem item = new ListViewItem();
                    // The first column shows the header text written to the CSV, and the subitem
                    // shows the tag it records.
                    item.Text = _project.GetColumn("ColumnName");
                    item.SubItems.Add(_project.GetColumn("TagName"));
                    lvHeader.Items.Add(item);
                }
                RefreshPreview();
            }
        }
        //按下new File的按鈕
        private void btNewFile_Click(object sender, EventArgs e)
        {
            // The dialog result and the entered text are read from the dialog's public controls
            // after ShowDialog returns.
            frmInputBox form = new frmInputBox();
            form.lbMsg.Text = "Input the file name";
            if (form.ShowDialog() == DialogResult.OK)   //創建log檔
            {
                string sName = form.txtName.Text;
                //檢查檔名
                System.Text.RegularExpressions.Regex regDigit = new System.Text.RegularExpressions.Regex(@"^[0-9]+$");
                // \s matches any whitespace, so tabs are rejected as well as spaces.
                System.Text.RegularExpressions.Regex regWhitespace = new System.Text.RegularExpressions.Regex(@"\s");
                // The empty check has to come first, because Substring(0, 1) on an empty string
                // throws.
                if (sName == "")
                {
                    MessageBox.Show("Table name can't not be null.");
                    return;
                }
                // A leading digit is rejected. The \s pattern in regWhitespace rejects any
                // whitespace, not only spaces.
                if (regDigit.IsMatch(sName.Substring(0, 1)))
                {
                    // Only a leading digit is rejected here. "1abc" fails, while "_abc" and "Log1"
                    // pass this check.
                    MessageBox.Show("Table name should be started with letter." + sName.Substring(0, 1));
                    return;
                }
                if (regWhitespace.IsMatch(sName))
                {
                    MessageBox.Show("Table name can't include a space.");
                    return;
                }

                // TableAdd returning false is reported as a duplicate name. The new item goes at
                // the end of lvFile to match the table's position.
                if (_project.TableAdd(sName))
                {
                    _project.Save();
                    this.lvFile.Items.Add(new ListViewItem(sName));
                }
                else
                    MessageBox.Show("File name:" + sName + " already exists.");
            }
        }
        //按下Delete File按鈕
        private void btDelFile_Click(object sender, EventArgs e)
        {
            // The selected list index is used directly as the table number, which relies on lvFile
            // keeping table order.
            ListView.SelectedIndexCollection indices = lvFile.SelectedIndices;
            if (indices.Count == 1)
            {
                int idx = indices[0];
                if (MessageBox.Show(lvFile.Items[idx].Text + " and its headers will all be removed. Click Yes to continue.",
                    "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The table is removed before the list item, so the key is built from an index
                    // that still points at the chosen file.
                    _project.TableKey = "Table" + idx.ToString();
                    _project.TableRemove();
                    _project.Save();

                    lvFile.Items.RemoveAt(idx);
                    // The header list is cleared because it showed the deleted file's columns.
                    lvHeader.Items.Clear();
                }
            }
            else
                MessageBox.Show("Select a file to delete.");
        }
        //按下Edit File按鈕
        private void btEditFile_Click(object sender, EventArgs e)
        {
            // Renaming checks its input more strictly than creating. The first character must be
            // an ASCII letter, and only the space character is rejected, not other whitespace.
            ListView.SelectedIndexCollection indices = lvFile.SelectedIndices;
            if (indices.Count == 1)
            {
                int idx = indices[0];
                frmInputBox form = new frmInputBox();
                form.lbMsg.Text = "File name:" + lvFile.Items[idx].Text + ".\r\nInput the new file name.";
                if (form.ShowDialog() == DialogResult.OK)
                {
                    string sName = form.txtName.Text;
                    //檢查檔名
                    System.Text.RegularExpressions.Regex regLetter = new System.Text.RegularExpressions.Regex(@"^[A-Za-z]+$");
                    if (sName == "")
                    {
                        MessageBox.Show("File name can't not be null.");
                        return;
                    }
                    if (!regLetter.IsMatch(sName.Substring(0, 1)))
                    {
                        MessageBox.Show("File name should be started with letter.");
                        return;
                    }
                    if (sName.IndexOf(" ") > -1)
                    {
                        MessageBox.Show("File name can't include a space.");
                        return;
                    }
                    //檢查File名稱是否已經存在
                    bool bExist = false;
                    // Comparison is case-sensitive and includes the file being renamed. Entering
                    // its current name reports it as existing and changes nothing.
                    for (int i = 0; i < lvFile.Items.Count; i++)
                    {
                        if (sName == lvFile.Items[i].Text)
                        {
                            MessageBox.Show("File name:" + sName + " already exists in the file.");
                            bExist = true;
                            break;
                        }
                    }
                    //如果不存在，則編輯file name
                    if (!bExist)
                    {
                        // The key is reset because other handlers may have moved TableKey since
                        // the dialog opened.
                        _project.TableKey = "Table" + idx.ToString();
                        _project.SetTable("Name", sName);
                        _project.Save();
                        lvFile.Items[idx].Text = sName;
                    }

                }
            }
            else
                MessageBox.Show("Select a file to edit.");

        }
        private void lvHeader_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indices = ((ListView)sender).SelectedIndices;
            if (indices.Count == 1)
            {
                int idx = indices[0];
            }
        }
        //按建立New Header按鈕
        private void btNewHeader_Click(object sender, EventArgs e)
        {
            // Both a file and a tag must be selected. The column is added under the TableKey set
            // when that file was selected.
            ListView.SelectedIndexCollection fileIndices = lvFile.SelectedIndices;
            ListView.SelectedIndexCollection tagIndices = lstTagView.SelectedIndices;
            if (tagIndices.Count == 1 && fileIndices.Count == 1)      //選取一個Log File與一個Tag
            {
                // The tag's display name serves as both the header text and the tag name of the
                // new column.
                string sHeader = lstTagView.Items[tagIndices[0]].SubItems[0].Text;
                string sColumnType="";
                // The combo box text maps back to the project's tag type names, the same mapping
                // cmbTagType_SelectedIndexChanged uses.
                if (cmbTagType.Text == "AO Tags") sColumnType = "HoldingRegister";
                else if (cmbTagType.Text == "AI Tags") sColumnType = "InputRegister";
                else if (cmbTagType.Text == "DO Tags") sColumnType = "CoilStatus";
                else if (cmbTagType.Text == "DI Tags") sColumnType = "InputStatus";
                else if (cmbTagType.Text == "String Tags") sColumnType = "String";
                //新增加一個欄位
                if (_project.ColumnAdd(sHeader, sHeader, sColumnType))   //檢查是否已有相同的欄位名稱
                {
                    // ColumnAdd returning false means the column was not added, and lvHeader is
                    // left as it was.
                    _project.Save();
                    ListViewItem item = new ListViewItem();
                    item.Text = sHeader;
                    item.SubItems.Add(sHeader);
                    lvHeader.Items.Add(item);
                }
                // Runs whether or not the column was added, so the preview always matches the
                // stored columns.
                RefreshPreview();
            }
            else if (fileIndices.Count == 0) MessageBox.Show("Select a file to add header.");
            else if (tagIndices.Count == 0) MessageBox.Show("Select a tag to add header.");
        }
        //按刪除Header按鈕
        private void btDelHeader_Click(object sender, EventArgs e)
        {
            // The header list index is used as the column number under the current TableKey,
            // because lvHeader was filled in column order.
            ListView.SelectedIndexCollection indices = lvHeader.SelectedIndices;
            if (indices.Count == 1)
            {
                int idx = indices[0];
                if (MessageBox.Show(lvHeader.Items[idx].Text + " will be removed. Click Yes to continue.",
                        "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _project.ColumnKey = "Column" + idx.ToString();
                    _project.ColumnRemove();
                    _project.Save();
                    lvHeader.Items.RemoveAt(idx);
                }

                // Refreshes even when the user answers No, which leaves the preview unchanged.
                RefreshPreview();
            }
            else
                MessageBox.Show("Select a header to delete.");
        }
        //按編輯Header按鈕
        private void btEditHeader_Click(object sender, EventArgs e)
        {
            // Only the header text (ColumnName) changes. The TagName shown in the second column is
            // kept.
            ListView.SelectedIndexCollection indices = lvHeader.SelectedIndices;
            if (indices.Count == 1)
            {
                int idx = indices[0];
                frmInputBox form = new frmInputBox();
                form.lbMsg.Text = "Header nanme:" + lvHeader.Items[idx].Text + ".\r\nInput the new header name.";
                if (form.ShowDialog() == DialogResult.OK)
                {
                    string sName = form.txtName.Text;
                    // An empty name is ignored without a message.
                    if (sName != "")
                    {
                        _project.ColumnKey = "Column" + idx.ToString();
                        _project.SetColumn("ColumnName", sName);
                        _project.Save();
                        lvHeader.Items[idx].Text = sName;
                    }
                }

                RefreshPreview();
            }
            else
                MessageBox.Show("Select a header to edit.");
        }
        //更新檔名與CSV的預覽
        private void RefreshPreview()
        {
            // -1 means no file is selected, and then the preview is left as it is.
            int idx = -1;
            if(lvFile.SelectedItems.Count > 0)
            {
                idx = lvFile.Items.IndexOf(lvFile.SelectedItems[0]);
            }
            

            if (idx > -1)
            {
                _project.TableKey = "Table" + idx.ToString();
                MyTable table;
                // The header line always starts with the time column, and the sample row starts
                // with the current time to match it.
                string Preview = "SamplingTime";
                string sPreview2 = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                //Read Data Log File Setting
                table = new MyTable();
                table.TableName = _project.GetTable("Name");
                // The title shows the file name pattern: table name, underscore, date and hour,
                // then .csv.
                gbFilePreview.Text = "Preview of file " + table.TableName + "_" + DateTime.Now.ToString("yyyyMMdd_HH") + ".csv";
                //讀取資料表的欄列數
                string Value;
                // The column count is read as text. Empty counts as zero, while text that is not a
                // number makes int.Parse throw.
                Value = _project.GetTable("ColumnNum");
                if (Value == "")
                    Value = "0";

                int ColumnNum = int.Parse(Value);
                // For example, columns Temp (InputRegister) and Pump (CoilStatus) give the header
                // "SamplingTime,Temp,Pump" and the row "<time>,1.234,1".
                for (int i = 0; i < ColumnNum; i++)
                {
                    _project.ColumnKey = "Column" + i.ToString();
                    MyColumn column = new MyColumn();
                    column.ColumnName = _project.GetColumn("ColumnName");
                    Preview = Preview + "," + column.ColumnName;
                    column.TagName = _project.GetColumn("TagName");
                    column.TagType = _project.GetColumn("TagType");
                    column.Format = "0.000";
                    // A type that matches none of these cases adds a header name but no sample
                    // value, so that row has one fewer field.
                    switch (column.TagType)
                    {
                        case "CoilStatus":
                        case "InputStatus":
                            sPreview2 = sPreview2 + ",1";
                            break;
                        case "String":
                            sPreview2 = sPreview2 + ",string";
                            break;
                        case "HoldingRegister":
                        case "InputRegister":
                            sPreview2 = sPreview2 + ",1.234";
                            break;
                    }
                }
                // Environment.NewLine separates the two lines; txtPreview is multiline.
                txtPreview.Text = Preview + Environment.NewLine + sPreview2;
            }
        }
        //選取不同的scanInterval時
        private void txtScanInter_ValueChanged(object sender, Iocomp.Classes.ValueLongEventArgs e)
        {
            // AsString is saved on every value change, so the stored interval follows the editor's
            // 1 to 600 range.
            _project.SetProcedure("ScanInterval", txtScanInter.Value.AsString);
            _project.Save();
        }
        //選取不同Record Time時
        private void cmbRecordTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item text, such as "12", is stored, which is the form Load uses with IndexOf to
            // reselect it.
            _project.SetProcedure("RecordTime", cmbRecordTime.Items[cmbRecordTime.SelectedIndex].ToString());
            _project.Save();
        }
        //選取不同的log目錄
        private void cmbLogPath_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is FTP Root, 1 is Runtime Root and 2 is a manual path. Choosing 2 stores the
            // path already in the text box, if any; later changes to the box store it again.
            if (cmbLogPath.SelectedIndex == 2)  //如果選2，則顯示txtLogPath
            {
                // The manual path box appears only for index 2. An empty box stores nothing until
                // text is typed.
                txtLogPath.Visible = true;
                if (txtLogPath.Text != "")
                    _project.SetProcedure("LogPath", txtLogPath.Text);
            }
            else
            {
                // Any other index, including -1 when typed text matches no item, stores "FTPRoot".
                if (cmbLogPath.SelectedIndex == 1)
                    _project.SetProcedure("LogPath", "Runtime");
                else
                    _project.SetProcedure("LogPath", "FTPRoot");

                txtLogPath.Visible = false;
            }
            _project.Save();
        }
        //指定的log目錄改變
        private void txtLogPath_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke stores and saves the path. This handler also runs while the box is
            // hidden, for example when Load fills it.
            _project.SetProcedure("LogPath", txtLogPath.Text);
            _project.Save();
        }
        //Enable state改變時
        private void chkLogEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The three group boxes are switched together with the stored Enable flag, so the
            // editing steps are usable only while logging is on.
            if (chkLogEnable.Checked)
            {
                gpbFile.Enabled = true;
                gpbHeader.Enabled = true;
                gpbLogConfig.Enabled = true;
                _project.SetProcedure("Enable", "true");
                _project.Save();
            }
            else
            {
                gpbFile.Enabled = false;
                gpbHeader.Enabled = false;
                gpbLogConfig.Enabled = false;
                _project.SetProcedure("Enable", "false");
                _project.Save();
            }
        }

        /// <summary>
        /// Empty means false. Any other text goes to bool.Parse, which accepts "true" or "false" in
        /// any letter case and throws FormatException on anything else.
        /// </summary>
        private bool Convert_to_bool(string sValue)
        {
            if (sValue == "")
                return false;
            else
                return bool.Parse(sValue);
        }
        //按下copy RemoteDataLog的setting
        private void btCopyConfig_Click(object sender, EventArgs e)
        {
        }
        //開啟說明檔
        private void btHelp_Click(object sender, EventArgs e)
        {

            // A new, non-modal help window opens on every click.
            HelpForm frmHelp = new HelpForm();
            frmHelp.Show();
        }
        //按Help按鈕
        private void ProcedureMainForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The F1 help request is routed to the Help button's action.
            btHelp_Click(sender, hlpevent);
        }
        //按Help按鈕
        private void ProcedureMainForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            helpEvnt();
        }
        private void helpEvnt()
        {
            // The manual folder is a sibling of the application's startup folder.
            string path = System.IO.Directory.GetParent(Application.StartupPath).FullName + "\\Manual";
            System.Diagnostics.Process pReader = new System.Diagnostics.Process();
            try
            {
                // A Language setting that names the Traditional Chinese file picks that manual and
                // its page number; every other value picks the English one.
                if (_config.GetSetting("Language").IndexOf("Traditional Chinese.ini") > -1)
                {
                    path += "\\eLogger_UserManual_cht.pdf";
                    pReader.StartInfo.Arguments = "/A \"page=41=OpenActions\" \"" + path + "\"";
                }

                else
                {
                    path += "\\eLogger_UserManual_En.pdf";
                    pReader.StartInfo.Arguments = "/A \"page=43=OpenActions\" \"" + path + "\"";
                }

                // Start throws when this executable cannot be launched, and control then passes to
                // the catch block.
                pReader.StartInfo.FileName = "AcroRd32.exe";
                pReader.Start();
            }

            catch (Exception)
            {
                if (_config.GetSetting("Language").IndexOf("Traditional Chinese.ini") > -1)
                {
                    // The catch block adds the page to the path as a URL fragment and opens it
                    // with a second executable. Anything thrown here goes to the caller.
                    path += "#page=41";
                    pReader.StartInfo.Arguments = path;
                }

                else
                {
                    path += "#page=43";
                    pReader.StartInfo.Arguments = path;
                }

                pReader.StartInfo.FileName = "IExplore.exe";
                pReader.Start();
            }

            return;
        }       
        //按Set Setting按紐
        private void btSetting_Click(object sender, EventArgs e)
        {
            // Writes all three log settings and saves the project in one step, using the values
            // the controls show now.
            _project.SetProcedure("ScanInterval", txtScanInter.Value.AsString);

            // With no record time selected, SelectedIndex is -1 and the stored record time is kept.
            if (cmbRecordTime.SelectedIndex > -1)
                _project.SetProcedure("RecordTime", cmbRecordTime.Items[cmbRecordTime.SelectedIndex].ToString());

            // Uses the same index-to-value mapping as cmbLogPath_SelectedIndexChanged, so index -1
            // also stores "FTPRoot".
            if (cmbLogPath.SelectedIndex == 2)
                _project.SetProcedure("LogPath", txtLogPath.Text);
            else if (cmbLogPath.SelectedIndex == 1)
                _project.SetProcedure("LogPath", "Runtime");
            else
                _project.SetProcedure("LogPath", "FTPRoot");
            _project.Save();
        }
    }
}
