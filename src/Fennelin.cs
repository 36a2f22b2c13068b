/*
 * Polls a list of configured devices and shows their status bits as coloured cells in a grid, and
 * lets the user add or remove devices in that list. CollectMonitorStatus walks dt_monitor off the
 * UI thread and reads two status words per address through dsp.WriteCmd. It hands each result to
 * ChangMonitor through Invoke, which recolours that row's cells bit by bit. IsMonitorRun stops a
 * polling pass from overlapping another, and enter_dsp marks the device link as busy while a row
 * is being read. Grid edits rewrite dt_monitor and save the whole table through configfile; two
 * small holder classes for a copied table and waveform drawing state follow the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using fennelin.com;
using fennelin.database;
using System.Threading;
namespace fennelin
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each of these delegates is passed to Control.Invoke so that its method runs on the
        /// form's UI thread; in this part only the monitor and error-message delegates are used.
        /// </summary>
        private delegate void delegate_tabpage_monitor(ReturnData runstatus, ReturnData terminal, int index, bool lose);
        private delegate void delegate_tabpage_change(ushort i);
        private delegate void delegate_tabpage_t_change(float f);
        private delegate void delegate_func_table(ReturnData rd, DataRow dr);
        private delegate void delegate_err_message(string message);
        private delegate void delegate_progress(int index);

        public byte Slaveadress
        {
            get { return slaveadress; }
            set { slaveadress = value; }
        }

        /// <summary>
        /// Has the signature of a timer tick handler. IsMonitorRun makes a second call return at
        /// once while a pass is still running. A row is skipped when enter_dsp is already set, and
        /// it is not retried until the next pass. The outer catch means IsMonitorRun is always
        /// cleared at the end.
        /// </summary>
        private void CollectMonitorStatus(Object myObject, EventArgs myEventArgs)
        {
            if (!IsMonitorRun)
            {
                IsMonitorRun = true;
                try
                {
                    foreach (DataRow r in dt_monitor.Rows)
                    {
                        if (!this.enter_dsp)
                        {
                            // These defaults are what ChangMonitor receives when a read fails, so
                            // a failed row is still painted.
                            ReturnData status = new ReturnData();
                            ReturnData term = new ReturnData();
                            bool lose = true;
                            try
                            {

                                // enter_dsp is raised before the first command and lowered only in
                                // the finally, so both reads for one address run while the flag is
                                // held.
                                byte address = Convert.ToByte(r["monitor_address"]);
                                this.enter_dsp = true;
                                // The two reads differ only in one argument (0 against 11). The
                                // first result goes to ChangMonitor as the run-status word and the
                                // second as the terminal word.
                                status = this.dsp.WriteCmd(lg.Language, this.ComunicationMode, address, 0x03, 51, 0, 0, 1, 0, "");
                                term = this.dsp.WriteCmd(lg.Language, this.ComunicationMode, address, 0x03, 51, 11, 0, 1, 0, "");
                                // Reached only when both reads return without throwing; lose is
                                // cleared only on this path.
                                CheckConnect(true);
                                lose = false;
                            }
                            catch (ExceptionErrCmd)
                            {
                            }
                            catch (ExceptionErrCom)
                            {
                                // A communication error reports the connection as down, and a
                                // command error leaves it unchanged. In both cases lose stays true
                                // and the loop goes on to the next row.
                                CheckConnect(false);
                            }
                            catch (ThreadAbortException) 
                            {
                             
                            }
                            catch (Exception err)
                            {
                                // An error whose message equals this fixed text is not shown. Any
                                // other error is reported on the UI thread. Either way, break ends
                                // the pass for the remaining rows after this row's finally has
                                // run.
                                if (!err.Message.Equals("正在中止线程。"))
                                {
                                    delegate_err_message obj = new delegate_err_message(this.ErrInfo);
                                    this.Invoke(obj, new object[] { err.Message });
                                    
                                }
                                break;
                            }
                            finally
                            {
                                // Runs for every row that was attempted, whatever the outcome.
                                // Invoke blocks until ChangMonitor finishes, so enter_dsp is
                                // released only after the grid is updated. monitor_id is used as
                                // the grid row index, so ids must match row positions.
                                delegate_tabpage_monitor del = new delegate_tabpage_monitor(this.ChangMonitor);
                                this.Invoke(del, new object[] { status, term, Convert.ToInt16(r["monitor_id"]), lose });
                                this.enter_dsp = false;
                            }
                        }
                    }
                }
                catch
                {
                }
                IsMonitorRun = false;
            }
        }
        /// <summary>
        /// Runs on the UI thread. If either word fails to convert, it stays 0 and every bit reads
        /// as clear. Example: runstate 0x0005 turns monitor_fwd (0x01) and monitor_running (0x04)
        /// LimeGreen, and monitor_ready (0x02) OrangeRed.
        /// </summary>
        private void ChangMonitor(ReturnData runstatus, ReturnData terminal, int index, bool lose)
        {
            UInt16 runstate = 0;
            UInt16 termstate = 0;
            try
            {
                runstate = Convert.ToUInt16(runstatus.org_data);
                termstate = Convert.ToUInt16(terminal.org_data);
            }
            catch
            {
            }
            // The description cell shows only whether the last read failed, separately from the
            // status bits.
            if (lose)
            {
                this.dgv_monitor["monitor_describe", index].Style.ForeColor = Color.OrangeRed;
            }
            else
            {
                this.dgv_monitor["monitor_describe", index].Style.ForeColor = Color.Black;
            }
            if ((runstate & 0x01) == 0x01)
            {
                this.dgv_monitor["monitor_fwd", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_fwd", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((runstate & 0x02) == 0x02)
            {
                this.dgv_monitor["monitor_ready", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_ready", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((runstate & 0x04) == 0x04)
            {
                this.dgv_monitor["monitor_running", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_running", index].Style.ForeColor = Color.OrangeRed;
            }
            // This bit is inverted: a set bit turns the error cell OrangeRed, and a clear bit
            // turns it LimeGreen.
            if ((runstate & 0x08) == 0x08)
            {
                this.dgv_monitor["monitor_error", index].Style.ForeColor = Color.OrangeRed;
            }
            else
            {
                this.dgv_monitor["monitor_error", index].Style.ForeColor = Color.LimeGreen;
            }
            if ((runstate & 0x10) == 0x10)
            {
                this.dgv_monitor["monitor_lv", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_lv", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((runstate & 0x20) == 0x20)
            {
                this.dgv_monitor["monitor_jog", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_jog", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((runstate & 0x40) == 0x40)
            {
                this.dgv_monitor["monitor_cl", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_cl", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((runstate & 0x80) == 0x80)
            {
                this.dgv_monitor["monitor_plc", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_plc", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((runstate & 0x100) == 0x100)
            {
                this.dgv_monitor["monitor_duoduan", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_duoduan", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((runstate & 0x200) == 0x200)
            {
                this.dgv_monitor["monitor_baip", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_baip", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((runstate & 0x400) == 0x400)
            {
                this.dgv_monitor["monitor_put", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_put", index].Style.ForeColor = Color.OrangeRed;
            }
            // The terminal word uses thirteen bits, 0x01 through 0x1000, in the column order x1 to
            // x8, xfwd, rev, y1, y2, rc. Example: termstate 0x0C00 turns only y1 and y2 LimeGreen.
            if ((termstate & 0x01) == 0x01)
            {
                this.dgv_monitor["monitor_x1", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_x1", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((termstate & 0x02) == 0x02)
            {
                this.dgv_monitor["monitor_x2", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_x2", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((termstate & 0x04) == 0x04)
            {
                this.dgv_monitor["monitor_x3", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_x3", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((termstate & 0x08) == 0x08)
            {
                this.dgv_monitor["monitor_x4", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_x4", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((termstate & 0x10) == 0x10)
            {
                this.dgv_monitor["monitor_x5", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_x5", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((termstate & 0x20) == 0x20)
            {
                this.dgv_monitor["monitor_x6", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_x6", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((termstate & 0x40) == 0x40)
            {
                this.dgv_monitor["monitor_x7", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_x7", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((termstate & 0x80) == 0x80)
            {
                this.dgv_monitor["monitor_x8", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_x8", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((termstate & 0x100) == 0x100)
            {
                this.dgv_monitor["monitor_xfwd", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_xfwd", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((termstate & 0x200) == 0x200)
            {
                this.dgv_monitor["monitor_rev", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_rev", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((termstate & 0x400) == 0x400)
            {
                this.dgv_monitor["monitor_y1", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_y1", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((termstate & 0x800) == 0x800)
            {
                this.dgv_monitor["monitor_y2", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_y2", index].Style.ForeColor = Color.OrangeRed;
            }
            if ((termstate & 0x1000) == 0x1000)
            {
                this.dgv_monitor["monitor_rc", index].Style.ForeColor = Color.LimeGreen;
            }
            else
            {
                this.dgv_monitor["monitor_rc", index].Style.ForeColor = Color.OrangeRed;
            }
        }

        /// <summary>
        /// Hit-tests the current cursor position rather than e.Location. A right-click on a cell
        /// stores that row's monitor_id for del_Click and enables the delete item. A right-click
        /// anywhere else disables it, and other buttons change nothing.
        /// </summary>
        private void dgv_monitor_MouseUp(object sender, MouseEventArgs e)
        {
            Point point = this.dgv_monitor.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo box = this.dgv_monitor.HitTest(point.X, point.Y);
            if (e.Button == MouseButtons.Right)
            {
                if (box.Type == DataGridViewHitTestType.Cell)
                {
                    monitor_index = Convert.ToInt32(this.dgv_monitor.Rows[box.RowIndex].Cells["monitor_id"].Value);
                    this.del.Enabled = true;
                }
                else
                {
                    this.del.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Opens the dialog modally and acts only if Checkok is true after it closes. Any exception
        /// while building or saving the row is shown in a message box.
        /// </summary>
        private void add_Click(object sender, EventArgs e)
        {
           

            MonitorPcForm mp = new MonitorPcForm(lg.Language,this);
            mp.ShowDialog();
            try
            {
                if (mp.Checkok)
                {
                    DataRow r = dt_monitor.NewRow();
                    // The new id is the row count before the add, so ids stay 0..n-1 as long as
                    // deletions renumber them.
                    r["monitor_id"] = dt_monitor.Rows.Count;
                    r["monitor_describe"] = mp.Message;
                    r["monitor_address"] = mp.Address;
                    // Every indicator cell starts as the same glyph, and only its colour is
                    // changed later by ChangMonitor.
                    r["monitor_error"] = "●";
                    r["monitor_running"] = "●";
                    r["monitor_fwd"] = "●";
                    r["monitor_lv"] = "●";
                    r["monitor_ready"] = "●";
                    r["monitor_jog"] = "●";
                    r["monitor_cl"] = "●";
                    r["monitor_plc"] = "●";
                    r["monitor_duoduan"] = "●";
                    r["monitor_baip"] = "●";
                    r["monitor_put"] = "●";
                    r["monitor_x1"] = "●";
                    r["monitor_x2"] = "●";
                    r["monitor_x3"] = "●";
                    r["monitor_x4"] = "●";
                    r["monitor_x5"] = "●";
                    r["monitor_x6"] = "●";
                    r["monitor_x7"] = "●";
                    r["monitor_x8"] = "●";
                    r["monitor_xfwd"] = "●";
                    r["monitor_rev"] = "●";
                    r["monitor_y1"] = "●";
                    r["monitor_y2"] = "●";
                    r["monitor_rc"] = "●";
                    dt_monitor.Rows.Add(r);
                    // The relative path resolves against the process's working directory, and the
                    // whole table is written each time.
                    string path = ".\\source\\monitor";
                    
                    configfile.Dt = dt_monitor;
                    configfile.Save(path);
                }
            }
            catch(Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void del_Click(object sender, EventArgs e)
        {
            DialogResult dr = DialogResult.No;
            // Only language values 0 and 1 show a prompt; any other value leaves dr at No, so
            // nothing is deleted.
            if (lg.Language == 0)
            {
                dr = MessageBox.Show("Are you sure to delete ID=" + Convert.ToString(monitor_index) + " row?", "Notice", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            if (lg.Language == 1)
            {
                dr = MessageBox.Show("确定删除 ID=" + Convert.ToString(monitor_index) + "的行？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            if (dr == DialogResult.Yes)
            {
                // RemoveAt treats the stored id as a row position, which relies on ids matching
                // positions.
                dt_monitor.Rows.RemoveAt(monitor_index);
                // Closes the gap in the ids. Example: ids 0,1,2,3 with 1 removed become 0,1,2,
                // keeping the id-equals-position rule for later deletes.
                foreach (DataRow r in dt_monitor.Rows)
                {
                    if (Convert.ToInt32(r["monitor_id"]) > monitor_index)
                    {
                        r["monitor_id"] = Convert.ToString(Convert.ToInt32(r["monitor_id"]) - 1);
                    }
                }
                string path = ".\\source\\monitor";
                
                configfile.Dt = dt_monitor;
                configfile.Save(path);
            }
        }
    }
    /// <summary>
    /// Holds its own DataTable.Copy, so later changes to the source table do not reach it.
    /// false_count is static and shared by all instances, and each construction overwrites it.
    /// </summary>
    class DtOperate
    {
        public DataTable table;
        public static int false_count;
        public DtOperate(DataTable table, bool operated, int fal_count)
        {
            this.table = table.Copy();
            false_count = fal_count;
          
        }
    }
    /// <summary>
    /// Drawing state for one waveform. The constructor sets a green pen for the trace and a pale
    /// yellow dash-dot-dot pen with a diamond start cap for the start line. It sets y_rate_ex to 10
    /// and creates an empty point list; wave_points stays null, and register and precision stay 0.
    /// </summary>
    class Wave
    {
        public string reading;
        public Pen pen_wave;
        public Pen pen_starty;
        public int collect_f;
    
        public int wave_ystart;
        public float y_rate_ex;
        public int x_start_old;
        public List<PointF> list_rd;
        public PointF[] wave_points;
        public bool IsFull;
        public bool IsTimeRate;
        public bool IsSelected;
        public string unit;
        public byte register;
        public byte precision;
        public Wave()
        {
            reading = "";
            pen_wave = new Pen(Color.FromArgb(0, 255, 0));
            pen_starty = new Pen(Color.FromArgb(255, 255, 128));
            pen_starty.StartCap = System.Drawing.Drawing2D.LineCap.DiamondAnchor;
            pen_starty.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
            collect_f = 0;
            IsFull = false;
            IsTimeRate = false;
            IsSelected = false;
            wave_ystart = 0;
            x_start_old = 0;           
            y_rate_ex = 10;
            list_rd = new List<PointF>();
            unit = "";
        }
    }
}
