/*
 * Drives the Local Data Log editor through its controls under xUnit, each test working on its own
 * temporary copy of Sample.xml that the constructor makes and Dispose deletes. Open builds the
 * form the way Program.Main does, handing it a fresh XMLProject and XMLDefaultConfig, then shows
 * it. Tests set controls, call protected handlers by reflection and check both the list views and
 * the project file reloaded from disk. Because Saved rereads the file, each such check also
 * expects the form to have saved after that change. Click answers the modal dialogs a button opens
 * by polling Application.OpenForms from a timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Iocomp.Instrumentation.Standard;
using Project;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LocalDataLog.Tests
{
    /// <summary>
    /// Opens the editor as the designer does, on a copy of example/Sample.xml, works its controls
    /// and reads the saved project file back.
    /// </summary>
    public class EditorTests : IDisposable
    {
        private readonly string _path = Path.GetTempFileName();
        private string _configPath = "DefaultConfig.xml";
        private XMLProject _project;
        private ProcedureMainForm _form;

        public EditorTests()
        {
            // GetTempFileName has already created an empty file at _path, so without overwrite set
            // to true the copy would throw.
            File.Copy("Sample.xml", _path, true);
        }

        public void Dispose()
        {
            // ToList takes a snapshot first, because disposing a form removes it from OpenForms
            // while the loop is still running.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            File.Delete(_path);
        }

        /// <summary>
        /// Keeps the XMLProject in _project so a test can change and save the file behind the
        /// form's back. DoEvents runs any messages that Show queued before controls are read.
        /// </summary>
        private void Open()
        {
            _form = new ProcedureMainForm();
            _project = new XMLProject(_path);
            _form.Project = _project;
            _form.Config = new XMLDefaultConfig(_configPath);
            _form.Show();
            Application.DoEvents();
        }

        private void OpenEnabled()
        {
            Open();
            // The three step groups stay disabled until this box is checked, as
            // EnableSwitchesTheStepsAndIsStored shows.
            Find<CheckBox>("chkLogEnable").Checked = true;
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches child controls at every depth and takes the first match. A name that is not
            // found throws rather than returning null.
            return (T)_form.Controls.Find(name, true)[0];
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // Reflection is the only way to reach protected On... methods such as OnKeyDown or
            // OnHelpRequested, whose events tests cannot raise from outside.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private void Type(string value)
        {
            EditInteger scan = Find<EditInteger>("txtScanInter");
            scan.Text = value;
            // Enter makes the EditInteger commit the text. A number outside Min..Max puts the
            // previous value back, e.g. "601" leaves "120".
            Raise(scan, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Chooses one item, as a click does.
        /// </summary>
        private void Select(string list, int index)
        {
            // Clearing first leaves exactly one item selected. DoEvents then lets the selection
            // handlers run before the test reads results.
            Find<ListView>(list).SelectedItems.Clear();
            Find<ListView>(list).Items[index].Selected = true;
            Application.DoEvents();
        }

        private string[] Texts(string list, int column)
        {
            // Column 0 is the item's own text; higher numbers are its subitems.
            return Find<ListView>(list).Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        private XElement Saved
        {
            // Reads the first Procedure element from disk on every call, so asserts see only what
            // the form has saved.
            get { return XDocument.Load(_path).Root.Element("Procedure"); }
        }

        private string Setting(string field)
        {
            // Null when the attribute is absent.
            return (string)Saved.Attribute(field);
        }

        private string[] SavedNames(string element, string field)
        {
            // Descendants walks every table of the procedure in document order, so column names
            // from all files come back in one array.
            return Saved.Descendants(element).Select(e => (string)e.Attribute(field)).ToArray();
        }

        /// <summary>
        /// Clicks a button and answers the modal dialogs it opens in turn; returns how many opened.
        /// </summary>
        private int Click(string button, params Action<Form>[] answers)
        {
            // The timer ticks on the UI thread while the modal loop started by PerformClick pumps
            // messages. seen makes each dialog answered only once.
            List<Form> seen = new List<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !seen.Contains(f));
                if (dialog == null)
                    return;
                seen.Add(dialog);
                // Dialogs beyond the answers given are cancelled so the click cannot hang, and
                // they still count in the result. E.g. a refused new name opens the input box and
                // then a message box, giving 2.
                if (seen.Count <= answers.Length)
                    answers[seen.Count - 1](dialog);
                else
                    dialog.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            try
            {
                Find<Button>(button).PerformClick();
            }
            finally
            {
                // The finally block stops the timer even if the click throws, so it cannot answer
                // dialogs of a later test.
                timer.Dispose();
            }
            return seen.Count;
        }

        private static Action<Form> Input(string name)
        {
            // AcceptButton is btOK, whose DialogResult OK closes the box with the typed name.
            return f => { ((frmInputBox)f).txtName.Text = name; f.AcceptButton.PerformClick(); };
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and returns that value from ShowDialog.
        /// </summary>
        private static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;
        private static readonly Action<Form> No = f => f.DialogResult = DialogResult.No;
        private static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;

        private void NewFile(string name)
        {
            // Exactly one dialog means the name was taken without any error message.
            Assert.Equal(1, Click("btNewFile", Input(name)));
        }

        private void AddHeader(int tagType, int tag)
        {
            // Indexes follow the combo order AO, AI, DO, DI Tags. No answers are passed to Click,
            // so any warning it raises is cancelled.
            Find<ComboBox>("cmbTagType").SelectedIndex = tagType;
            Select("lstTagView", tag);
            Click("btNewHeader");
        }

        [Fact]
        public void OpenAddsTheProcedureAndShowsDefaults()
        {
            Open();
            Assert.Equal("Local Data Log (*.CSV)", Setting("Name"));
            ComboBox types = Find<ComboBox>("cmbTagType");
            Assert.Equal(new[] { "AO Tags", "AI Tags", "DO Tags", "DI Tags" }, types.Items.Cast<string>());
            Assert.Equal("AO Tags", types.Text);
            Assert.Equal("60", Find<EditInteger>("txtScanInter").Text);
            Assert.Equal("24", Find<ComboBox>("cmbRecordTime").Text);
            Assert.False(Find<CheckBox>("chkLogEnable").Checked);
            Assert.Equal("FTP Root", Find<ComboBox>("cmbLogPath").Text);
        }

        [Theory]
        [InlineData(0, "FTP Root")]
        [InlineData(1, "Runtime Root")]
        [InlineData(2, "Input manually")]
        public void ReopeningShowsWhatWasSet(int logPath, string shown)
        {
            OpenEnabled();
            Type("120");
            // Index 4 of the record time list reads back as "8" hours.
            Find<ComboBox>("cmbRecordTime").SelectedIndex = 4;
            Find<ComboBox>("cmbLogPath").SelectedIndex = logPath;
            if (logPath == 2)
                Find<TextBox>("txtLogPath").Text = "/data/log";
            NewFile("Tank");
            NewFile("Boiler");
            Select("lvFile", 1);
            // AI tag 0 is "Temp", which becomes the Boiler file's only header.
            AddHeader(1, 0);
            // The second Open reads only the file on disk, so every setting, file and header below
            // must already have been saved.
            _form.Close();

            Open();
            Assert.True(Find<GroupBox>("gpbHeader").Enabled);
            Assert.Equal("120", Find<EditInteger>("txtScanInter").Text);
            Assert.Equal("8", Find<ComboBox>("cmbRecordTime").Text);
            Assert.Equal(shown, Find<ComboBox>("cmbLogPath").Text);
            // Only "Input manually" shows the path box and keeps its text; the other choices leave
            // it hidden and empty.
            Assert.Equal(logPath == 2, Find<TextBox>("txtLogPath").Visible);
            Assert.Equal(logPath == 2 ? "/data/log" : "", Find<TextBox>("txtLogPath").Text);
            Assert.Equal(new[] { "Tank", "Boiler" }, Texts("lvFile", 0));
            Select("lvFile", 1);
            Assert.Equal(new[] { "Temp" }, Texts("lvHeader", 0));
        }

        [Fact]
        public void EnableSwitchesTheStepsAndIsStored()
        {
            OpenEnabled();
            string[] groups = { "gpbLogConfig", "gpbFile", "gpbHeader" };
            Assert.All(groups, g => Assert.True(Find<GroupBox>(g).Enabled));
            Assert.Equal("true", Setting("Enable"));
            Find<CheckBox>("chkLogEnable").Checked = false;
            Assert.All(groups, g => Assert.False(Find<GroupBox>(g).Enabled));
            Assert.Equal("false", Setting("Enable"));
        }

        [Fact]
        public void StepOneStoresEachSetting()
        {
            OpenEnabled();
            Type("120");
            Assert.Equal("120", Setting("ScanInterval"));
            // 601 lies outside the 1 to 600 range, so both the box and the stored value stay at
            // 120.
            Type("601");
            Assert.Equal("120", Find<EditInteger>("txtScanInter").Text);
            Assert.Equal("120", Setting("ScanInterval"));
            Find<ComboBox>("cmbRecordTime").SelectedIndex = 4;
            Assert.Equal("8", Setting("RecordTime"));
            ComboBox logPath = Find<ComboBox>("cmbLogPath");
            logPath.SelectedIndex = 1;
            // The Runtime Root choice is stored as "Runtime", not as its display text.
            Assert.Equal("Runtime", Setting("LogPath"));
            logPath.SelectedIndex = 2;
            Assert.True(Find<TextBox>("txtLogPath").Visible);
            Find<TextBox>("txtLogPath").Text = "/data/log";
            Assert.Equal("/data/log", Setting("LogPath"));

            string[] fields = { "ScanInterval", "RecordTime", "LogPath" };
            // Blanking the three fields only in the shared XMLProject shows that btSetting writes
            // all of them back from the controls.
            foreach (string field in fields)
                _project.SetProcedure(field, "");
            Click("btSetting");
            Assert.Equal(new[] { "120", "8", "/data/log" }, fields.Select(Setting));

            _form.Close();
            // Changing the file while the form is closed, then reopening, shows the controls load
            // from the file. btSetting then stores 3, not the 8 set earlier.
            _project.SetProcedure("RecordTime", "3");
            _project.Save();
            Open();
            Click("btSetting");
            Assert.Equal(new[] { "120", "3", "/data/log" }, fields.Select(Setting));
        }

        [Fact]
        public void TagTypesListTheirTags()
        {
            Open();
            List<string> names = new List<string>();
            for (int i = 0; i < 4; i++)
            {
                Find<ComboBox>("cmbTagType").SelectedIndex = i;
                names.Add(string.Join(",", Texts("lstTagView", 0)));
            }
            // Each tag type lists its own tags in file order.
            Assert.Equal(new[] { "SetPoint,Speed", "Temp,Level", "Pump,Valve", "HighLevel,Door" }, names);
            // Row 1 of DI Tags gives name, address, description and unit in columns 0 to 3.
            Assert.Equal(new[] { "Door", "2", "Cabinet door", "open/shut" }, Enumerable.Range(0, 4).Select(c => Texts("lstTagView", c)[1]));
        }

        [Fact]
        public void EditingATagWritesItBack()
        {
            OpenEnabled();
            Select("lstTagView", 1);
            string[] boxes = { "txtTagName", "txtTagDescrip", "txtTagUnit" };
            Assert.Equal(new[] { "Speed", "Pump speed", "rpm" }, boxes.Select(b => Find<TextBox>(b).Text));
            Find<TextBox>("txtTagName").Text = "PumpSpeed";
            Find<TextBox>("txtTagDescrip").Text = "Main pump speed";
            Find<TextBox>("txtTagUnit").Text = "rev/min";
            // Typing in the boxes updates the chosen row at once; the address column stays "2".
            Assert.Equal(new[] { "PumpSpeed", "2", "Main pump speed", "rev/min" }, Enumerable.Range(0, 4).Select(c => Texts("lstTagView", c)[1]));
            // AO tag 1 is the second HoldingRegister element, so its attributes show the edit was
            // written to the file.
            XElement tag = XDocument.Load(_path).Root.Element("Tags").Elements("HoldingRegister").ElementAt(1);
            Assert.Equal(new[] { "PumpSpeed", "Main pump speed", "rev/min" },
                new[] { "Name", "Description", "Unit" }.Select(a => (string)tag.Attribute(a)));
        }

        [Fact]
        public void FilesAreMadeRenamedAndDeleted()
        {
            OpenEnabled();
            NewFile("Tank");
            NewFile("Boiler");
            Select("lvFile", 0);
            Assert.Equal(1, Click("btEditFile", Input("Silo")));
            Assert.Equal(new[] { "Silo", "Boiler" }, SavedNames("Table", "Name"));
            // Answering No keeps the file; Yes removes it from both the list and the saved tables.
            Assert.Equal(1, Click("btDelFile", No));
            Assert.Equal(1, Click("btDelFile", Yes));
            Assert.Equal(new[] { "Boiler" }, Texts("lvFile", 0));
            Assert.Equal(new[] { "Boiler" }, SavedNames("Table", "Name"));
        }

        [Theory]
        [InlineData("")]
        [InlineData("1Tank")]
        [InlineData("Big\tTank")]
        [InlineData("Tank")]
        public void NewFileRefusesBadNames(string name)
        {
            OpenEnabled();
            NewFile("Tank");
            Assert.Equal(2, Click("btNewFile", Input(name), Ok));
            Assert.Equal(new[] { "Tank" }, Texts("lvFile", 0));
            Assert.Equal(new[] { "Tank" }, SavedNames("Table", "Name"));
        }

        [Theory]
        [InlineData("")]
        [InlineData("_Tank")]
        [InlineData("Big Tank")]
        [InlineData("Boiler")]
        public void RenameRefusesBadNames(string name)
        {
            OpenEnabled();
            NewFile("Tank");
            NewFile("Boiler");
            Select("lvFile", 0);
            Assert.Equal(2, Click("btEditFile", Input(name), Ok));
            Assert.Equal(new[] { "Tank", "Boiler" }, Texts("lvFile", 0));
            Assert.Equal(new[] { "Tank", "Boiler" }, SavedNames("Table", "Name"));
        }

        [Fact]
        public void DeletingAFileKeepsTheOthersInPlace()
        {
            OpenEnabled();
            NewFile("Tank");
            NewFile("Boiler");
            NewFile("Silo");
            Select("lvFile", 2);
            AddHeader(1, 1);
            Select("lvFile", 1);
            Click("btDelFile", Yes);
            Select("lvFile", 1);
            Assert.Equal(new[] { "Level" }, Texts("lvHeader", 0));
            AddHeader(1, 0);
            Assert.Equal(new[] { "Level", "Temp" }, Saved.Elements("Table").Last().Elements().Select(c => (string)c.Attribute("ColumnName")));
        }

        [Fact]
        public void HeadersAreAddedRenamedAndDeleted()
        {
            OpenEnabled();
            NewFile("Tank");
            NewFile("Boiler");
            Select("lvFile", 1);
            AddHeader(1, 0);
            AddHeader(2, 0);
            Select("lvFile", 0);
            Assert.Empty(Texts("lvHeader", 0));
            Select("lvFile", 1);
            // Subitem 1 holds the tag name: Temp is AI tag 0 and Pump is DO tag 0.
            Assert.Equal(new[] { "Temp", "Pump" }, Texts("lvHeader", 1));
            Select("lvHeader", 0);
            Assert.Equal(1, Click("btEditHeader", Input("TankTemp")));
            Assert.Equal(new[] { "TankTemp", "Pump" }, Texts("lvHeader", 0));
            Assert.Equal(new[] { "TankTemp", "Pump" }, SavedNames("Column", "ColumnName"));
            Select("lvHeader", 1);
            Assert.Equal(1, Click("btDelHeader", No));
            Assert.Equal(1, Click("btDelHeader", Yes));
            Assert.Equal(new[] { "TankTemp" }, Texts("lvHeader", 0));
            // Renaming a header changes only ColumnName; the TagName of the remaining column stays
            // "Temp".
            Assert.Equal(new[] { "Temp" }, SavedNames("Column", "TagName"));
        }

        [Fact]
        public void HeaderRules()
        {
            OpenEnabled();
            NewFile("Tank");
            // With no file chosen, and then with a file but no tag chosen, the button only shows
            // one message.
            Assert.Equal(1, Click("btNewHeader", Ok));
            Select("lvFile", 0);
            Assert.Equal(1, Click("btNewHeader", Ok));
            AddHeader(1, 0);
            // Adding the same tag twice keeps a single header.
            AddHeader(1, 0);
            Assert.Equal(new[] { "Temp" }, Texts("lvHeader", 0));
            Select("lvHeader", 0);
            // An empty new header name leaves the saved ColumnName unchanged.
            Click("btEditHeader", Input(""));
            Assert.Equal(new[] { "Temp" }, SavedNames("Column", "ColumnName"));
        }

        [Fact]
        public void PreviewShowsTheFileNameAndASampleRow()
        {
            OpenEnabled();
            NewFile("Tank");
            Select("lvFile", 0);
            // Tags chosen: SetPoint (AO 0), Temp (AI 0), Pump (DO 0) and Door (DI 1).
            AddHeader(0, 0);
            AddHeader(1, 0);
            AddHeader(2, 0);
            AddHeader(3, 1);
            // The title carries the file name with the current date and hour.
            Assert.Equal("Preview of file Tank_" + DateTime.Now.ToString("yyyyMMdd_HH") + ".csv", Find<GroupBox>("gbFilePreview").Text);
            string[] lines = Find<TextBox>("txtPreview").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal("SamplingTime,SetPoint,Temp,Pump,Door", lines[0]);
            Assert.StartsWith(DateTime.Now.ToString("yyyy/MM/dd"), lines[1]);
            // The sample row shows 1.234 for analog tags and 1 for digital ones, after a timestamp
            // starting with today's date.
            Assert.EndsWith(",1.234,1.234,1,1", lines[1]);
        }

        [Fact]
        public void HelpButtonAndF1OpenTheHelp()
        {
            Open();
            Click("btHelp");
            Raise(_form, "OnHelpRequested", new HelpEventArgs(Point.Empty));
            // Two HelpForms are open at once, so the button and F1 each open their own window.
            Assert.Equal(2, Application.OpenForms.OfType<HelpForm>().Count());
        }

        [Theory]
        [InlineData("English.ini", "43", "_UserManual_En.pdf")]
        [InlineData("Traditional Chinese.ini", "41", "_UserManual_cht.pdf")]
        public void TitleBarHelpOpensTheManualAtItsPage(string language, string page, string manual)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string reader = Path.Combine(dir, "AcroRd32.exe");
            // A shell script takes the reader's name and writes its arguments one per line to a
            // .txt file beside it, so the test can see how the form started it.
            File.WriteAllText(reader, "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"$0.txt\"\n");
            Process.Start("chmod", "+x \"" + reader + "\"").WaitForExit();
            // Putting the script's folder first on PATH, with ':' as the separator, makes a start
            // by name find the script.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
            _configPath = Path.Combine(dir, "config.xml");
            // The Language setting picks the manual and page: English gives page 43, Traditional
            // Chinese page 41.
            new XElement("Config", new XElement("Language", "Language\\" + language)).Save(_configPath);
            Open();

            Raise(_form, "OnHelpButtonClicked", new CancelEventArgs());
            // Waits up to about ten seconds for the script to run. The extra 200 ms lets it finish
            // writing the file.
            for (int i = 0; i < 100 && !File.Exists(reader + ".txt"); i++)
                Thread.Sleep(100);
            Thread.Sleep(200);
            string[] args = File.ReadAllLines(reader + ".txt");
            // The expected arguments are /A, then "page=N=OpenActions", then a path that contains
            // \Manual\ and ends with the manual's name.
            Assert.Equal(new[] { "/A", "page=" + page + "=OpenActions" }, args.Take(2));
            Assert.Contains("\\Manual\\", args[2]);
            Assert.EndsWith(manual, args[2]);
        }
    }
}
