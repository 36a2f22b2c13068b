/*
 * Runs the main window end to end against the inverter console program, which answers slave
 * address 5 on the port named by FENNELIN_PORT. Each test starts a fresh Login and MainForm
 * through Gui, and teardown closes the window. Private controls and fields are reached by
 * reflection, and user actions are raised through the controls' protected On… methods. Gui.Answer
 * timers are queued before the action that opens a modal dialog. Reads and writes run on the
 * thread_cmdwrite worker, so tests pump the message loop until it ends. Only then do they check
 * grid values, or registers set with Gui.Write and read back with Gui.Read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using fennelin.com;
using fennelin.database;

namespace fennelin.Tests
{
    /// <summary>
    /// What the user does in the main window, run through the handlers its designer attaches,
    /// against the inverter stand-in.
    /// </summary>
    [TestFixture]
    public class MainWindowTests
    {
        MainForm main;

        [SetUp]
        public void Start()
        {
            // Language 0 gives the English texts asserted below. Each test gets its own window.
            main = Gui.Start(0);
        }

        [TearDown]
        public void Close()
        {
            // MinimiseRestoreAndClose closes the window itself, so teardown closes it only while
            // it is still undisposed.
            if (!main.IsDisposed)
                Gui.Close(main);
        }

        T Get<T>(string name)
        {
            return Gui.Get<T>(main, name);
        }

        void Tab(string page)
        {
            TabControl tabs = Get<TabControl>("FuncSwitch");
            tabs.SelectedTab = Get<TabPage>(page);
            // DoEvents handles the messages posted by the page change before the test goes on.
            Application.DoEvents();
        }

        void WaitForWorker()
        {
            // The worker field stays null until a first read or write starts a thread, so the wait
            // needs a thread that has ended. The 20 s limit allows for an exchange that times out.
            Assert.IsTrue(Gui.Pump(() => Get<Thread>("thread_cmdwrite") != null && !Get<Thread>("thread_cmdwrite").IsAlive, 20000));
        }

        /// <summary>Holds or releases the port's busy flag, as a timer's request does.</summary>
        void Busy(bool held)
        {
            // The private field is set directly, with no timer request behind it. A worker that
            // finds it set is expected to wait until it is cleared.
            typeof(MainForm).GetField("enter_dsp", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, held);
        }

        void DoubleClickGroup(string group)
        {
            TreeView tree = Get<TreeView>("treeview");
            // The first root node's children are looked up by key (P1, P2…). A left double-click
            // is raised on the chosen node, as a user's double-click delivers it to the tree.
            Gui.Raise(tree, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[group], MouseButtons.Left, 2, 0, 0));
        }

        void ReadGroup(string group)
        {
            DoubleClickGroup(group);
            WaitForWorker();
        }

        void MouseOnCell(DataGridView grid, int row, string method, MouseButtons button, int clicks)
        {
            Rectangle cell = grid.GetCellDisplayRectangle(1, row, false);
            Point at = new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
            // The point is the centre of column 1 in grid coordinates. The cursor is also moved
            // there, for handlers that find the cell from the cursor rather than from the event's
            // X and Y.
            Cursor.Position = grid.PointToScreen(at);
            Gui.Raise(grid, method, new MouseEventArgs(button, clicks, at.X, at.Y, 0));
        }

        int Row(string id)
        {
            DataGridView grid = Get<DataGridView>("dgv");
            foreach (DataGridViewRow row in grid.Rows)
            {
                // string.Equals(object) returns false for a null, DBNull or non-string cell
                // instead of throwing.
                if (id.Equals(row.Cells["func_id"].Value))
                    return row.Index;
            }
            throw new ArgumentException(id);
        }

        string Value(string id)
        {
            // Convert.ToString turns a null or DBNull cell into an empty string.
            return Convert.ToString(Get<DataGridView>("dgv").Rows[Row(id)].Cells["func_value"].Value);
        }

        void AnswerAddress(string address)
        {
            // The answer is queued before the menu click that opens the slave-address dialog, and
            // its timer fills the dialog once it is modal and visible.
            Gui.Answer(dialog =>
            {
                Gui.Text(dialog, "address_text", address);
                Gui.Click(dialog, "ok");
            });
        }

        [Test]
        public void GroupReadShowsTheDrivesValuesWithTheirUnits()
        {
            // Parameter registers are group << 8 | index, and Gui.Write uses function 0x41 by
            // default: 0x0100 is P1.00, 0x0101 is P1.01 and 0x0202 is P2.02.
            Gui.Write(0x0100, 1234);
            Gui.Write(0x0101, 56);
            Gui.Write(0x0202, 8000);
            Busy(true);
            DoubleClickGroup("P1");
            // A condition that never holds pumps for the full 300 ms, giving the worker time to
            // find the flag held.
            Gui.Pump(() => false, 300);
            Assert.IsTrue(Get<bool>("enter_dsp"), "the read waits for the timer's request");
            Busy(false);
            WaitForWorker();
            // Raw values are scaled by each row's decimals and given its unit: 1234 with two
            // decimals shows as 12.34Hz, and 56 with one shows as 5.6s.
            Assert.AreEqual("12.34Hz", Value("P1.00"));
            Assert.AreEqual("5.6s", Value("P1.01"));
            ReadGroup("P2");
            Assert.AreEqual("30Hz", Value("P2.02"));
        }

        [Test]
        public void EditWritesTheParameterAndShowsTheEcho()
        {
            Gui.Write(0x0100, 1000);
            ReadGroup("P1");
            string shown = null;
            Gui.Answer(editor =>
            {
                // The editor shows the current value without its unit: raw 1000 with two decimals
                // is 10.00.
                shown = Gui.Get<TextBox>(editor, "value0").Text;
                Gui.Text(editor, "value0", "19.99");
                Gui.Click(editor, "ok");
            });
            // The double-click is raised synchronously, and the queued answer closes the editor
            // inside its modal loop, so the write and the grid update are done before the next
            // line.
            MouseOnCell(Get<DataGridView>("dgv"), Row("P1.00"), "OnMouseDoubleClick", MouseButtons.Left, 2);
            Assert.AreEqual("10.00", shown);
            Assert.AreEqual("19.99Hz", Value("P1.00"));
            // 19.99 with two decimals reaches register 0x0100 as 1999.
            Assert.AreEqual(1999, Gui.Read(0x0100));
        }

        [TestCase("P3", "P3.00")]
        [TestCase("P9", "P9.01")]
        [TestCase("PB", "PB.05")]
        public void ProtectedRowsOpenNoEditor(string group, string id)
        {
            ReadGroup(group);
            bool opened = false;
            // The timer is kept so it can be stopped. Left armed, it would answer the next modal
            // dialog, opened by a later test.
            System.Windows.Forms.Timer answer = Gui.Answer(editor =>
            {
                opened = true;
                editor.Close();
            });
            MouseOnCell(Get<DataGridView>("dgv"), Row(id), "OnMouseDoubleClick", MouseButtons.Left, 2);
            // The 500 ms pump allows for an editor that would open late.
            Gui.Pump(() => opened, 500);
            answer.Stop();
            Assert.IsFalse(opened);
        }

        [Test]
        public void BatchDownloadUploadSaveAndOpen()
        {
            Tab("batchedit");
            Assert.IsTrue(Get<ToolStripMenuItem>("upload").Enabled);
            Gui.Write(0x0101, 75);
            // The download first asks for a slave address, and 5 is the address the drive answers.
            AnswerAddress("5");
            Gui.Click(main, "download");
            WaitForWorker();
            DataTable table = Get<DataTable>("dt_batchedit");
            foreach (DataRow row in table.Rows)
            {
                // Every downloaded row except P0.00 must have a value.
                if (!"P0.00".Equals(row["func_id"]))
                    Assert.AreNotEqual("", row["func_value"], Convert.ToString(row["func_id"]));
            }
            // Raw 75 with one decimal downloads as 7.5, with no unit in the batch table.
            Assert.AreEqual("7.5", table.Select("func_id = 'P1.01'")[0]["func_value"]);

            table.Select("func_id = 'P1.01'")[0]["func_value"] = "8.5";
            table.Select("func_id = 'P3.13'")[0]["func_value"] = "120";
            // Marker values in P3.00 (0x0300), PB.05 (0x0B05) and PE.00 (0x0E00) show afterwards
            // which rows the upload left unwritten.
            Gui.Write(0x0300, 999);
            Gui.Write(0x0B05, 777);
            Gui.Write(0x0E00, 9);
            AnswerAddress("5");
            Busy(true);
            Gui.Click(main, "upload");
            // No pumping: the worker stops at its first progress report, after its first row.
            Thread.Sleep(300);
            Assert.IsTrue(Get<bool>("enter_dsp"), "the upload waits for the timer's request");
            Busy(false);
            WaitForWorker();
            // 8.5 goes back as 85, and P3.13 goes to register 0x030D (13 = 0x0D) as 120.
            Assert.AreEqual(85, Gui.Read(0x0101));
            Assert.AreEqual(120, Gui.Read(0x030D));
            Assert.AreEqual(999, Gui.Read(0x0300), "P3.00 is not written");
            Assert.AreEqual(777, Gui.Read(0x0B05), "PB.05 needs permission 1");
            Assert.AreEqual(9, Gui.Read(0x0E00), "PE is not written");
            // The progress bar ends at the table's row count, one step per row.
            Assert.AreEqual(table.Rows.Count, Get<ToolStripProgressBar>("uploadprogress").Value);

            string path = Path.GetFullPath("batch.wg");
            // Deleting first avoids an overwrite prompt from a file left by an earlier run.
            File.Delete(path);
            SaveFileDialog save = Get<SaveFileDialog>("savefile");
            Gui.Answer(dialog =>
            {
                // fileNameComboBox and openSaveButton are private fields of the FileDialog
                // implementation, so they are reached through the dialog component, not the modal
                // form passed in.
                Gui.Get<ComboBox>(save, "fileNameComboBox").Text = path;
                Gui.Click(save, "openSaveButton");
            });
            Gui.Click(main, "saveconfig");
            // The value is changed after saving, so reading 8.5 afterwards shows that opening
            // replaces the table's contents with the saved ones.
            table.Select("func_id = 'P1.01'")[0]["func_value"] = "1.0";
            OpenFileDialog open = Get<OpenFileDialog>("openfile");
            Gui.Answer(dialog =>
            {
                Gui.Get<ComboBox>(open, "fileNameComboBox").Text = path;
                Gui.Click(open, "openSaveButton");
            });
            Gui.Click(main, "openconfig");
            DataTable loaded = Get<DataTable>("dt_batchedit");
            // Opening builds a new table and binds it to the grid in place of the old one.
            Assert.AreNotSame(table, loaded);
            Assert.AreEqual(table.Rows.Count, loaded.Rows.Count);
            Assert.AreEqual("8.5", loaded.Select("func_id = 'P1.01'")[0]["func_value"]);
            Assert.AreSame(loaded, Get<DataGridView>("dgv_batchedit").DataSource);
        }

        [Test]
        public void OscilloscopeDrawsTheOutputFrequency()
        {
            // Writes a set frequency of 2000 (20.00 Hz) and terminal word 5 with function 0x06,
            // then command 0x03. The drive takes 0x03 as a forward run, so its output frequency
            // reads 2000.
            Gui.Write(0x3201, 2000, 0x06);
            Gui.Write(0x3202, 5, 0x06);
            Gui.Write(0x3200, 0x03, 0x06);
            Tab("wave");
            Get<CheckBox>("wave_enable").Checked = true;
            Get<CheckBox>("terminal_enable").Checked = true;
            Get<ComboBox>("ch1").SelectedIndex = 1;
            Gui.Click(main, "start");
            // list_rd is read from the wave_ch1 object by reflection, and the reference is kept,
            // so Count grows as samples are plotted.
            List<PointF> points = Gui.Get<List<PointF>>(Get<object>("wave_ch1"), "list_rd");
            // 63 is the value the drive returns from register 0x3301.
            Assert.IsTrue(Gui.Pump(() => points.Count >= 10 && Get<Label>("xinghao").Text.EndsWith(":63")));
            TrackBar rate = Get<TrackBar>("y_rate_ch1");
            // A press is expected to suspend sampling, and releasing the slider must start
            // timer_wave again.
            Gui.Raise(rate, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Gui.Raise(rate, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.IsTrue(Get<System.Timers.Timer>("timer_wave").Enabled, "sampling resumes when the slider is let go");
            Gui.Click(main, "pause");
            // Once IsWaveTimeRun clears, no point may be added during the next 300 ms.
            Assert.IsTrue(Gui.Pump(() => !Get<bool>("IsWaveTimeRun")));
            int count = points.Count;
            Gui.Pump(() => false, 300);
            Assert.AreEqual(count, points.Count);
            // The drive returns 2000 for every sample, so every point sits at the same height, Y
            // 300.
            Assert.IsTrue(points.TrueForAll(point => point.Y == 300f));
            Assert.AreEqual(Color.LimeGreen, Get<Label>("x1").ForeColor);
            Assert.AreEqual(Color.OrangeRed, Get<Label>("x2").ForeColor);

            Get<ComboBox>("y_rate_ch1_base").SelectedIndex = 1;
            // Changing the scale base redraws the stored points at once, and the same samples now
            // sit at Y 350.
            Assert.IsTrue(points.TrueForAll(point => point.Y == 350f));
            // Command 0x06 stops the drive, which keeps its state between tests, so later tests
            // start with it stopped.
            Gui.Write(0x3200, 0x06, 0x06);
        }

        [Test]
        public void FaultLookupShowsEveryCauseAndRemedy()
        {
            Tab("error");
            ComboBox code = Get<ComboBox>("errcode");
            // E002 is chosen first, so setting E001 is a real change and raises the selection
            // handler.
            code.SelectedItem = "E002";
            code.SelectedItem = "E001";
            string causes = Get<TextBox>("err_causion").Text;
            // Both causes must be present, so the text box joins the causes of every E001 row, not
            // only the first.
            StringAssert.Contains("Acceleration time too short", causes);
            StringAssert.Contains("Supply voltage too low", causes);
            StringAssert.Contains("Check the input supply", Get<TextBox>("err_resolvent").Text);
        }

        [Test]
        public void ControlCommandsReachTheDriveAndTheLampsFollow()
        {
            Tab("control");
            // The set frequency 19.99 is sent as 1999 to 0x3201. The two terminal bits, 0 and 2,
            // make word 1 | 4 = 5, which is checked at 0x330B below.
            Gui.Text(main, "frequenset", "19.99");
            Gui.Click(main, "DownLoadFC");
            Get<ComboBox>("dbit0s").SelectedIndex = 1;
            Get<ComboBox>("dbit2s").SelectedIndex = 1;
            Gui.Click(main, "downloaddt");
            Gui.Click(main, "run");
            // The lamps are updated from the polled run state, and the run command must turn the
            // run and forward lamps green.
            Assert.IsTrue(Gui.Pump(() => Get<Label>("status_run").ForeColor == Color.LimeGreen && Get<Label>("status_fwd").ForeColor == Color.LimeGreen));
            Gui.Click(main, "stop");
            Assert.IsTrue(Gui.Pump(() => Get<Label>("status_run").ForeColor == Color.OrangeRed && Get<Label>("status_fwd").ForeColor == Color.OrangeRed));
            Gui.Click(main, "errstop");
            Assert.IsTrue(Gui.Pump(() => Get<Label>("status_normal").ForeColor == Color.OrangeRed));
            Gui.Click(main, "reset");
            Assert.IsTrue(Gui.Pump(() => Get<Label>("status_normal").ForeColor == Color.LimeGreen));
            Tab("parameters");
            // Leaving the control page must stop run-status polling before the test's own reads
            // use the port.
            Assert.IsTrue(Gui.Pump(() => !Get<bool>("IsRunTimerStart")));
            Assert.AreEqual(1999, Gui.Read(0x3201));
            Assert.AreEqual(5, Gui.Read(0x330B));
        }

        [Test]
        public void DiagnoseSendsOneRawFrame()
        {
            // 0x80 clears the drive's fault and 0x06 stops it, so the run-state word read below is
            // Ready alone.
            Gui.Write(0x3200, 0x80, 0x06);
            Gui.Write(0x3200, 0x06, 0x06);
            Tab("diagnoseAndmanage");
            Gui.Text(main, "gaoji_diz_e", "5");
            Gui.Text(main, "gaoji_id_e", "3");
            Gui.Text(main, "gaoji_jcqg_e", "51");
            Gui.Text(main, "gaoji_jcqd_e", "0");
            Gui.Text(main, "gaoji_datag_e", "0");
            Gui.Text(main, "gaoji_datad_e", "1");
            // The raw frame is address 5, function 3 and register 51 << 8 | 0 = 0x3300 with count
            // 1. It returns the run-state word, which is 2 (Ready) with no fault and no run.
            Gui.Click(main, "ok");
            Assert.AreEqual("2", Get<TextBox>("gaoji_result_e").Text);

            // High byte 64 makes register 0x4000, outside the drive's register map, so the drive
            // replies with exception 0x02 and a message box shows the matching text.
            Gui.Text(main, "gaoji_jcqg_e", "64");
            string[] notice = Gui.Notice();
            Gui.Click(main, "ok");
            Assert.AreEqual("Illegal register address", notice[0]);
        }

        [Test]
        public void MonitorAddsPollsAndDeletesUnits()
        {
            Gui.Write(0x3200, 0x80, 0x06);
            Tab("monitor");
            // Address 9 gets no reply, and address 5 is added twice, so the same address may occur
            // in two rows.
            foreach (string[] unit in new[] { new[] { "5", "Line 1" }, new[] { "9", "Line 2" }, new[] { "5", "Line 3" } })
            {
                Gui.Answer(dialog =>
                {
                    Gui.Text(dialog, "salvepcaddress_edit", unit[0]);
                    Gui.Text(dialog, "salvepcmessage_edit", unit[1]);
                    Gui.Click(dialog, "queding");
                });
                Gui.Click(main, "add");
            }
            MyFile saved = new MyFile();
            // The unit list is read back from source/monitor under the working directory, and it
            // must hold the three added rows in order.
            saved.Load(Path.Combine("source", "monitor"));
            Assert.AreEqual(3, saved.Dt.Rows.Count);
            Assert.AreEqual("Line 2", saved.Dt.Rows[1]["monitor_describe"]);

            DataGridView grid = Get<DataGridView>("dgv_monitor");
            // Waiting until polling has reached the third row lets the first two rows' colours be
            // checked: the unanswered address 9 is expected orange-red and the answering unit's
            // lamps green.
            Assert.IsTrue(Gui.Pump(() => grid["monitor_describe", 2].Style.ForeColor == Color.Black, 15000));
            Assert.AreEqual(Color.OrangeRed, grid["monitor_describe", 1].Style.ForeColor, "a unit that does not answer is lost");
            Assert.AreEqual(Color.LimeGreen, grid["monitor_ready", 0].Style.ForeColor);
            Assert.AreEqual(Color.LimeGreen, grid["monitor_error", 0].Style.ForeColor);

            Tab("parameters");
            Assert.IsTrue(Gui.Pump(() => !Get<bool>("IsMonitorRun")));
            Tab("monitor");
            // Releasing a right click on row 1 selects that unit for deletion, and the Yes answer
            // confirms the delete.
            MouseOnCell(grid, 1, "OnMouseUp", MouseButtons.Right, 1);
            Gui.Notice(DialogResult.Yes);
            Gui.Click(main, "del");
            DataTable units = Get<DataTable>("dt_monitor");
            Assert.AreEqual(2, units.Rows.Count);
            Assert.AreEqual("Line 3", units.Rows[1]["monitor_describe"]);
            Assert.AreEqual("1", units.Rows[1]["monitor_id"]);
            saved.Load(Path.Combine("source", "monitor"));
            Assert.AreEqual(2, saved.Dt.Rows.Count);
        }

        [Test]
        public void SlaveAddressSettingMovesTheNextRead()
        {
            bool offThread = false;
            // InvokeRequired is true only off the UI thread, so the flag records any change to the
            // label made from the worker.
            Get<ToolStripStatusLabel>("comconnected").TextChanged += delegate { offThread |= main.InvokeRequired; };
            AnswerAddress("9");
            Gui.Click(main, "slaveaddress");
            Assert.AreEqual("SlavePcAddress:9", Get<ToolStripStatusLabel>("slavepcaddress_lable").Text);
            // The answer is queued before the read because the timeout shows a message box.
            string[] notice = Gui.Notice();
            ReadGroup("P1");
            StringAssert.Contains("communication is overtime!", notice[0]);
            Assert.AreEqual("COM Communication:Error", Get<ToolStripStatusLabel>("comconnected").Text);

            AnswerAddress("5");
            Gui.Click(main, "slaveaddress");
            Gui.Write(0x0100, 4200);
            ReadGroup("P1");
            Assert.AreEqual("42.00Hz", Value("P1.00"));
            Assert.AreEqual("COM Communication:Normal", Get<ToolStripStatusLabel>("comconnected").Text);
            Assert.IsFalse(offThread, "the worker hands the link status to the UI thread");
        }

        [Test]
        public void MinimiseRestoreAndClose()
        {
            Tab("control");
            System.Timers.Timer status = Get<System.Timers.Timer>("timer_runstatus");
            Assert.IsTrue(status.Enabled);
            main.WindowState = FormWindowState.Minimized;
            // Minimising must stop timer_runstatus, and restoring must start it again.
            Assert.IsTrue(Gui.Pump(() => !status.Enabled));
            main.WindowState = FormWindowState.Normal;
            // Windows raises SizeChanged on restore as well; Mono's X11 driver does not.
            Gui.Raise(main, "OnSizeChanged", EventArgs.Empty);
            Assert.IsTrue(Gui.Pump(() => status.Enabled));

            Tab("parameters");
            AnswerAddress("9");
            Gui.Click(main, "slaveaddress");
            // With address 9 the read waits for a reply that never comes, so the worker is still
            // alive when the window closes.
            DoubleClickGroup("P1");
            Thread worker = Get<Thread>("thread_cmdwrite");
            Assert.IsTrue(worker.IsAlive);
            main.Close();
            // Closing must end the pending worker, close the serial port and stop the status
            // timer.
            Assert.IsTrue(Gui.Pump(() => !worker.IsAlive));
            Assert.IsFalse(DSP.SerialPort.IsOpen);
            Assert.IsFalse(status.Enabled);
        }
    }
}
