/*
 * Sets up the main window and reads and edits device parameters over a serial link. The
 * constructor takes language, address and data tables from the login object, localizes the
 * controls, opens the port, splits the function table into sixteen group tables, and prepares the
 * oscilloscope panel and three timers without starting them. Double-clicking a tree node shows
 * that group in the grid and starts one background thread, thread_cmdwrite, which reads every row
 * through dsp.WriteCmd. The enter_dsp flag keeps those requests apart from timer requests, and
 * results go back to the UI thread through Invoke. Double-clicking a cell opens an edit dialog and
 * writes the new value, and batch upload uses the same thread slot, so group reads and uploads
 * never overlap. Closing the form stops the thread and the timers before closing the port.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Timers;
using fennelin.database;
using fennelin.com;
using System.Threading;

namespace fennelin
{
    public partial class MainForm :Form
    {
        #region
        /// <summary>
        /// Starts at 5 and is replaced by the login address in the constructor; group reads and
        /// single-cell writes send to this address.
        /// </summary>
        private byte pcaddress = 5;
        private MyFile configfile = new MyFile();
        private DataTable dt_language = new DataTable();//语言列表
        private DataTable dt_function = new DataTable();//功能码列表
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread. The
        /// constructor sets its interval and handler but does not start it.
        /// </summary>
        private System.Timers.Timer timer_wave = new System.Timers.Timer();//波形定时器
        /// <summary>
        /// InitGraphic turns this colour into brush_background, which fills the 500x400 scope area
        /// on every paint.
        /// </summary>
        private Color brush_background_color = Color.FromArgb(40, 40, 40);
        /// <summary>
        /// Gray grid pen; InitGraphic makes it and pen_center dashed, so the centre lines differ
        /// only by colour.
        /// </summary>
        private Pen pen_scale = new Pen(Color.FromArgb(100, 100, 100), 1.5f);
        private Pen pen_center = new Pen(Color.FromArgb(255, 255, 255));
        private Font drawFont = new Font("宋体", 9);
        private SolidBrush fondbrush = new SolidBrush(Color.FromArgb(255, 255,128));
        /// <summary>
        /// One Wave per scope channel. DrawCh draws a channel only when it is both selected and
        /// full.
        /// </summary>
        private Wave wave_ch1 = new Wave();
        private Wave wave_ch2 = new Wave();
        private Wave wave_ch3 = new Wave();
        private Wave wave_ch4 = new Wave();
        /// <summary>
        /// Both start at 5; only x_rate_ex_new is read here, as the value in WavePaint's "Time:"
        /// label.
        /// </summary>
        private float x_rate_ex = 5;
        private float x_rate_ex_new = 5;
        private int draw_num = 5;
        /// <summary>
        /// Full copy of the function table, bound to dgv_batchedit and handed to the upload thread,
        /// so batch edits never touch dt_function itself.
        /// </summary>
        private DataTable dt_batchedit = new DataTable();//批量编制数据表
        /// <summary>
        /// Set from the address dialog in upload_Click; ReadDataBatch sends to this address instead
        /// of pcaddress.
        /// </summary>
        private byte slaveadress = 5;
        /// <summary>
        /// Configured for 100 ms with CollectRunStatus in the constructor; like the other timers,
        /// it runs its handler off the UI thread.
        /// </summary>
        private System.Timers.Timer timer_runstatus = new System.Timers.Timer();//运行状态定时器
        private int fwdrev = 1;
        /// <summary>
        /// Error-code table from the login object. It fills the errcode combo box and is searched
        /// again whenever the selection changes.
        /// </summary>
        private DataTable dt_errinfo = new DataTable();
        private System.Timers.Timer timer_monitor = new System.Timers.Timer();//监控运行状态定时器
        /// <summary>
        /// Copy of the login object's monitor table, bound to dgv_monitor, so edits in that grid
        /// stay local to this form.
        /// </summary>
        private DataTable dt_monitor = new DataTable();
        #endregion
        //初始化
        private void InitializeVariables()
        {
            // With auto-generation off, the grids show only their designer columns, so binding a
            // table with extra columns such as func_precision adds no visible columns.
            dgv.AutoGenerateColumns = false;
            dgv_batchedit.AutoGenerateColumns = false;
        }
        /// <summary>
        /// Chaining to this() runs the designer constructor first, so every control touched below
        /// already exists.
        /// </summary>
        public MainForm(Login lgg)
            : this()
        {
            try{
                lg = lgg;
                language = lg.Language;
                pcaddress = lg.Address;
                // Language 0 picks English strings and 1 picks Chinese. Any other value leaves the
                // address label unchanged but still falls into the Chinese else-branch below.
                if (language == 0)
                {
                    slavepcaddress_lable.Text = "SlavePcAddress:" + pcaddress;
                }
                if (language == 0)
                {
                    comconnected.Text = "COM Communication:Normal";
                }
                if (language == 1)
                {
                    slavepcaddress_lable.Text = "下位机地址：" + pcaddress;
                }
                if (language == 0)
                {
                    dt_language = lg.Login_language_english;
                    this.Text = "ORVANTA Epigynous Software Of WIN-V63 Vector Control Inverter";
                    add.Text = "Add pc";
                    del.Text = "Delete pc";
                }
                else
                {
                    dt_language = lg.Login_language_chinese;
                    this.Text = "奥凡达科技WIN-V63矢量控制变频器上位机软件";
                }
                // Runs after language is set above, because InitTreeNode picks its label set from
                // that field.
                InitTreeNode();//初始化左侧的组名标签，因为在语言中没有包含到，就没有放入dt_language中
                // dt_function must be assigned before InitTable and the Clone/Copy calls below,
                // which all read it.
                dt_function = lg.Dt_function;
                // Static field set through the type name, so every EditForm opened later from
                // dgv_MouseDoubleClick sees this table.
                EditForm.dt_editinfo = lg.Dt_editinfo;
                dt_errinfo = lg.Dt_errinfo;
                InitLanguage(dt_language); //初始化语言
                // Must follow the dt_errinfo assignment. With an empty error table, its
                // SelectedIndex = 0 throws and the catch below rethrows it.
                InitErrInfo();
                ComunicationMode = lg.Comunicationmode;
                // Serial settings from the login object build the instance used for WriteCmd; the
                // static OpenCom here is paired with CloseCom in MainForm_FormClosing.
                dsp = new com.DSP(lg.Com_datalength, lg.Comaddress, lg.Com_baud, lg.Com_partity, lg.Com_stopbit);
                com.DSP.OpenCom(lg.Language);
                InitTable();               
                // Clone copies only the columns, so the main grid has the right schema but no rows
                // until a group is picked; Copy also copies the rows for batch editing.
                dt_currently = dt_function.Clone();
                dt_batchedit = dt_function.Copy();
                dgv_batchedit.DataSource = dt_batchedit;
                dt_monitor = lg.Dt_monitor.Copy();
                dgv_monitor.DataSource = dt_monitor;
                InitGraphic();
                // Timers are wired here but not started; their Elapsed handlers later compete with
                // the reader thread for the port through enter_dsp.
                timer_wave.Interval = 16;
                timer_wave.Elapsed += new ElapsedEventHandler(CollectStatusCH);
                Wave_Panel_Init();
                Control_Panel_Init();
                BatchEdit();
                timer_runstatus.Interval = 100;
                timer_runstatus.Elapsed += new ElapsedEventHandler(CollectRunStatus);
                InitWaveSelectItem(lg.Language);
                // WavePaint parses each base combo's Text with Convert.ToSingle, so each needs a
                // selected entry before the first paint.
                y_rate_ch1_base.SelectedIndex = 0;
                y_rate_ch2_base.SelectedIndex = 0;
                y_rate_ch3_base.SelectedIndex = 0;
                y_rate_ch4_base.SelectedIndex = 0;
                timer_monitor.Interval = 10000;
                timer_monitor.Elapsed += new ElapsedEventHandler(CollectMonitorStatus);
            }
            catch(Exception ex)
            {
                // Any setup failure is rethrown as a plain Exception that carries only the
                // message, so the form is not created.
                throw new Exception(ex.Message);
            }
        }
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();//完全退出程序
        }
        /// <summary>
        /// The order matters: the reader thread is aborted first so it stops issuing requests, then
        /// the timers stop, and finally closes the port even if anything before it threw. Join
        /// waits at most 100 ms.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (thread_cmdwrite != null && thread_cmdwrite.IsAlive == true)
                {
                    try
                    {
                        thread_cmdwrite.Abort();
                        thread_cmdwrite.Join(100);
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                    }
                }
                timer_runstatus.Stop();
                timer_wave.Stop();
                timer_monitor.Stop();
            }
            catch (System.Threading.ThreadAbortException TaEx)
            {
            }
            catch (Exception exTE)
            {
            }
            finally
            {
                com.DSP.CloseCom();
            }
        }
        #region 列表操作
        //图像:
        private void InitGraphic()
        {
            // brush_background, declared with the other form fields, is created here. WavePaint
            // needs it and the dashed pens before the panel first paints.
            oscillograph.Paint += new PaintEventHandler(WavePaint);
            brush_background = new SolidBrush(brush_background_color);
            pen_scale.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            pen_center.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        }
        /// <summary>
        /// Draws on a fixed 500x400 area with a grid every 50 px: horizontal lines at y 50 to 350
        /// with the centre at i=4 (y 200), and vertical lines at x 50 to 450 with the centre at i=5
        /// (x 250).
        /// </summary>
        private void WavePaint(object sender, PaintEventArgs e)
        {
            // DrawCh draws through this field, so it is only valid while this paint call runs.
            graphic = e.Graphics;
            graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int width = 500;
            int height = 400;
            graphic.FillRectangle(brush_background, 0, 0, width, height);
            for (int i = 1; i <= 7; i++)
            {
                if (i == 4)
                {
                    graphic.DrawLine(pen_center, 0, i * 50, width, i * 50);
                }
                else
                {
                    graphic.DrawLine(pen_scale, 0, i * 50, width, i * 50);
                }
            }
            for (int i = 1; i <= 9; i++)
            {
                if (i == 5)
                {
                    graphic.DrawLine(pen_center, i * 50, 0, i * 50, height);
                }
                else
                {
                    graphic.DrawLine(pen_scale, i * 50, 0, i * 50, height);
                }
            }
            //draw
            DrawCh(wave_ch1);
            DrawCh(wave_ch2);
            DrawCh(wave_ch3);
            DrawCh(wave_ch4);
            //draw start lines
            graphic.DrawString("Time:" + Convert.ToString(x_rate_ex_new) + "s", drawFont, fondbrush, new PointF(250, 5));
            // Each channel's start line is placed from the bottom of the panel, so a slider value
            // of 100 draws it at y 300.
            graphic.DrawLine(wave_ch1.pen_starty, 0, 400 - y_start_ch1.Value, 500, 400 - y_start_ch1.Value);
            graphic.DrawLine(wave_ch2.pen_starty, 0, 400 - y_start_ch2.Value, 500, 400 - y_start_ch2.Value);
            graphic.DrawLine(wave_ch3.pen_starty, 0, 400 - y_start_ch3.Value, 500, 400 - y_start_ch3.Value);
            graphic.DrawLine(wave_ch4.pen_starty, 0, 400 - y_start_ch4.Value, 500, 400 - y_start_ch4.Value);
            //ratex
            graphic.DrawString("CH1:" + Convert.ToString(y_rate_ch1.Value + Convert.ToSingle(y_rate_ch1_base.Text)) + "/", drawFont, fondbrush, new PointF(0, 5));
            graphic.DrawString("CH2:" + Convert.ToString(y_rate_ch2.Value + Convert.ToSingle(y_rate_ch2_base.Text)) + "/", drawFont, fondbrush, new PointF(0, 20));
            graphic.DrawString("CH3:" + Convert.ToString(y_rate_ch3.Value + Convert.ToSingle(y_rate_ch3_base.Text)) + "/", drawFont, fondbrush, new PointF(0, 35));
            graphic.DrawString("CH4:" + Convert.ToString(y_rate_ch4.Value + Convert.ToSingle(y_rate_ch4_base.Text)) + "/", drawFont, fondbrush, new PointF(0, 50));
            //reading
            graphic.DrawString("V_CH1:" + wave_ch1.reading, drawFont, fondbrush, new PointF(400, 5));
            graphic.DrawString("V_CH2:" + wave_ch2.reading, drawFont, fondbrush, new PointF(400, 20));
            graphic.DrawString("V_CH3:" + wave_ch3.reading, drawFont, fondbrush, new PointF(400, 35));
            graphic.DrawString("V_CH4:" + wave_ch4.reading, drawFont, fondbrush, new PointF(400, 50));
        }
        /// <summary>
        /// Graphics.DrawLines needs at least two points; the IsFull check keeps partly filled point
        /// arrays from being drawn.
        /// </summary>
        private void DrawCh(Wave wave_ch)
        {
            if (wave_ch.IsSelected && wave_ch.IsFull)
            {
                graphic.DrawLines(wave_ch.pen_wave, wave_ch.wave_points);
            }
        }
        //初始化标题，主菜单等的语言
        private void InitLanguage(DataTable login_language_table)
        {
            string control_name;
            string control_text;
            foreach (DataRow dr in login_language_table.Rows)
            {
                control_name = (string)dr["control_name"];
                control_text = (string)dr["control_text"];
                SetControlText(control_name, control_text);
            }
        }
        //初始化读取表
        private void InitTable()
        {
            DataTable dt_filter = dt_function.Clone();

            GetTable("P0", ref dt_filter);
            p0 = new DtOperate(dt_filter, false,0);

            GetTable("P1", ref dt_filter);
            p1 = new DtOperate(dt_filter, false, 0);

            GetTable("P2", ref dt_filter);
            p2 = new DtOperate(dt_filter, false, 0);

            GetTable("P3", ref dt_filter);
            p3 = new DtOperate(dt_filter, false, 0);

            GetTable("P4", ref dt_filter);
            p4 = new DtOperate(dt_filter, false, 0);

            GetTable("P5", ref dt_filter);
            p5 = new DtOperate(dt_filter, false, 0);

            GetTable("P6", ref dt_filter);
            p6 = new DtOperate(dt_filter, false, 0);

            GetTable("P7", ref dt_filter);
            p7 = new DtOperate(dt_filter, false, 0);

            GetTable("P8", ref dt_filter);
            p8 = new DtOperate(dt_filter, false, 0);

            GetTable("P9", ref dt_filter);
            p9 = new DtOperate(dt_filter, false, 0);

            GetTable("PA", ref dt_filter);
            pa = new DtOperate(dt_filter, false, 0);

            GetTable("PB", ref dt_filter);
            pb = new DtOperate(dt_filter, false, 0);

            GetTable("PC", ref dt_filter);
            pc = new DtOperate(dt_filter, false, 0);

            GetTable("PD", ref dt_filter);
            pd = new DtOperate(dt_filter, false, 0);

            GetTable("PE", ref dt_filter);
            pe = new DtOperate(dt_filter, false, 0);

            GetTable("PF", ref dt_filter);
            pf = new DtOperate(dt_filter, false, 0);
        }
        //初始化波形显示的组件（X，Y的偏移textbox）(如果自定义范围有缺陷，应直接将范围改成浮点类型，按现有的范围修改是通不过参数查验的)
        private void Wave_Panel_Init()
        {
            // Only the X-offset inputs are disabled; the Y start sliders stay active and set where
            // WavePaint draws each start line.
            x_start_ch1.Enabled = false;
            x_start_ch2.Enabled = false;
            x_start_ch3.Enabled = false;
            x_start_ch4.Enabled = false;
        }
        //初始化通道波形dgv通道参数
        private void InitWaveSelectItem(int language_sel)
        {
            if (language_sel == 1)
            {
                string[] source ={
                                     "None",//0
                                     "当前运行频率",//1
                                     "输出电流",//2
                                     "输出电压",//3
                                     "输出功率",//4
                                     "运行转速",//5
                                     "直流母线电压",//6
                                     "外部计数器",//7
                                     "输出转矩",//8
                                     "运行频率设定",//9
                                     "运行转速设定",//10
                                     "过程闭环控制给定",//11
                                     "过程闭环反馈",//12
                                     "运行线速度",//13
                                     "设定线速度",//14
                                     "AI1",//15
                                     "AI2",//16
                                     "键盘电位器给定电压"//17
                                 };
                foreach (string str in source)
                {
                    ch1.Items.Add(str);
                    ch2.Items.Add(str);
                    ch3.Items.Add(str);
                    ch4.Items.Add(str);
                }
            }
            if (language_sel == 0)
            {
                string[] source ={
                                     "None",//0
                                     "Current operating frequency",//1
                                     "Output current",//2
                                     "Output voltage",//3
                                     "Output power",//4
                                     "Operating speed",//5
                                     "Voltage of DC bus",//6
                                     "External counter",//7
                                     "Output torque",//8
                                     "Operating frequency setting",//9
                                     "Operating speed setting",//10
                                     "Closed-loop control given",//11
                                     "Closed-loop control feedback",//12
                                     "Operating linear speed",//13
                                     "Linear speed setting",//14
                                     "AI1",//15
                                     "AI2",//16
                                     "Given voltage of operation panel potentiometer"//17
                                 };
                foreach (string str in source)
                {
                    ch1.Items.Add(str);
                    ch2.Items.Add(str);
                    ch3.Items.Add(str);
                    ch4.Items.Add(str);
                }
            }
            // Index 0 is "None" in both lists, so no channel is selected at startup.
            ch1.SelectedIndex = 0;
            ch2.SelectedIndex = 0;
            ch3.SelectedIndex = 0;
            ch4.SelectedIndex = 0;
        }
        //控制面板的初始化
        private void Control_Panel_Init()
        {
            dbit0s.SelectedIndex = 0;//启停控制
            dbit1s.SelectedIndex = 0;//运行方向
            dbit2s.SelectedIndex = 0;//故障复位
        }
        //批量编制的初始化
        private void BatchEdit()
        {
            // Both batch buttons are disabled at startup; nothing in this method enables them.
            upload.Enabled = false;
            download.Enabled = false;
        }
        //获得刷新前的数据表
        private void GetTable(string func_group, ref DataTable dt)
        {
            // Builds a filter such as func_group='P3'. Matching rows come back in table order, and
            // their ten named columns are copied into dt after it is cleared, so dt must already
            // have those columns.
            DataRow[] drs = dt_function.Select("func_group='" + func_group + "'");
            dt.Clear();
            foreach (DataRow dr in drs)
            {
                DataRow newdr = dt.NewRow();
                newdr["func_id"] = dr["func_id"];
                newdr["func_value"] = dr["func_value"];
                newdr["func_message"] = dr["func_message"];
                newdr["func_range"] = dr["func_range"];
                newdr["func_minset"] = dr["func_minset"];
                newdr["func_default"] = dr["func_default"];
                newdr["func_enable"] = dr["func_enable"];
                newdr["func_style"] = dr["func_style"];
                newdr["func_precision"] = dr["func_precision"];
                newdr["func_group"] = dr["func_group"];
                dt.Rows.Add(newdr);
            }
        }
        //起始化故障代码的组合列表
        private void InitErrInfo()
        {
            // Several rows can share one error code. The Contains check adds each code once, and
            // errcode_SelectedIndexChanged then gathers every row for that code.
            foreach (DataRow dr in dt_errinfo.Rows)
            {
                if (!errcode.Items.Contains(Convert.ToString(dr["errcode"])))
                {
                    errcode.Items.Add(Convert.ToString(dr["errcode"]));
                }
            }
            errcode.SelectedIndex = 0;
        }
        /// <summary>
        /// 初始化左侧菜单栏的代号标签
        /// </summary>
        private void InitTreeNode()
        {
            // Assumes the first root node has at least sixteen children in P0 to PF order; child k
            // gets group k's label, and the first child starts selected.
            treeview.SelectedNode = treeview.Nodes[0].Nodes[0];
            if (language == 0)
            {
                treeview.Nodes[0].Nodes[0].Text = "P0:Parameters protection";
                treeview.Nodes[0].Nodes[1].Text = "P1:Basic operation parameters";
                treeview.Nodes[0].Nodes[2].Text = "P2:Frequency input parameters";
                treeview.Nodes[0].Nodes[3].Text = "P3:Motor parameters";
                treeview.Nodes[0].Nodes[4].Text = "P4:Vector control parameters";
                treeview.Nodes[0].Nodes[5].Text = "P5:V/F control parameters";
                treeview.Nodes[0].Nodes[6].Text = "P6:Start,stop control parameters";
                treeview.Nodes[0].Nodes[7].Text = "P7:Acceleration/deceleration setting parameters";
                treeview.Nodes[0].Nodes[8].Text = "P8:Simple PLC";
                treeview.Nodes[0].Nodes[9].Text = "P9:Closed-loop control parameters";
                treeview.Nodes[0].Nodes[10].Text = "PA:Textile operating parameters";
                treeview.Nodes[0].Nodes[11].Text = "PB: I/O terminal function parameters";
                treeview.Nodes[0].Nodes[12].Text = "PC:Control parmeters display";
                treeview.Nodes[0].Nodes[13].Text = "PD:Enhanced function paramters";
                treeview.Nodes[0].Nodes[14].Text = "PE:Communication parameters";
                treeview.Nodes[0].Nodes[15].Text = "PF:Protection relative parameters"; 
            }
            if (language == 1)
            {
                treeview.Nodes[0].Nodes[0].Text = "P0:参数保护";
                treeview.Nodes[0].Nodes[1].Text = "P1:基本运行参数";
                treeview.Nodes[0].Nodes[2].Text = "P2:频率给定参数";
                treeview.Nodes[0].Nodes[3].Text = "P3:电机参数";
                treeview.Nodes[0].Nodes[4].Text = "P4:矢量控制参数";
                treeview.Nodes[0].Nodes[5].Text = "P5:V/F控制参数";
                treeview.Nodes[0].Nodes[6].Text = "P6:起停控制参数";
                treeview.Nodes[0].Nodes[7].Text = "P7:加减速设置参数";
                treeview.Nodes[0].Nodes[8].Text = "P8:简易PLC";
                treeview.Nodes[0].Nodes[9].Text = "P9:过程闭环控制参数";
                treeview.Nodes[0].Nodes[10].Text = "PA:纺织摆频参数";
                treeview.Nodes[0].Nodes[11].Text = "PB:I/O端子功能参数";
                treeview.Nodes[0].Nodes[12].Text = "PC:显示控制参数";
                treeview.Nodes[0].Nodes[13].Text = "PD:增强功能参数";
                treeview.Nodes[0].Nodes[14].Text = "PE:通讯参数";
                treeview.Nodes[0].Nodes[15].Text = "PF:保护相关参数"; 
            }
        }
        //错误提示
        private void ErrInfo(string message)
        {
            // Checked as two separate ifs, so a language other than 0 or 1 shows no box at all.
            // Worker threads reach this through Invoke.
            if (language == 0)
            {
                MessageBox.Show(message, "Notice", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (language == 1)
            {
                MessageBox.Show(message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 控件事件
        private void treeview_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Resets FuncSwitch to index 0 before loading a group, so the group opens with that
            // tab selected.
            if (FuncSwitch.SelectedIndex != 0)
            {
                FuncSwitch.SelectedIndex = 0;
            }
            try
            {
                // The node's Name, not its localized Text, picks the group. Unknown names do
                // nothing, and exceptions from ShowGroup are swallowed.
                switch (e.Node.Name)
                {
                    case "P0":
                        ShowGroup("P0",p0);
                        break;
                    case "P1":
                        ShowGroup("P1",p1);
                        break;
                    case "P2":
                        ShowGroup("P2",p2);
                        break;
                    case "P3":
                        ShowGroup("P3",p3);
                        break;
                    case "P4":
                        ShowGroup("P4",p4);
                        break;
                    case "P5":
                        ShowGroup("P5",p5);
                        break;
                    case "P6":
                        ShowGroup("P6",p6);
                        break;
                    case "P7":
                        ShowGroup("P7",p7);
                        break;
                    case "P8":
                        ShowGroup("P8",p8);
                        break;
                    case "P9":
                        ShowGroup("P9",p9);
                        break;
                    case "PA":
                        ShowGroup("PA",pa);
                        break;
                    case "PB":
                        ShowGroup("PB",pb);
                        break;
                    case "PC":
                        ShowGroup("PC",pc);
                        break;
                    case "PD":
                        ShowGroup("PD",pd);
                        break;
                    case "PE":
                        ShowGroup("PE",pe);
                        break;
                    case "PF":
                        ShowGroup("PF",pf);
                        break;
                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// The grid switches to the chosen group at once. A read starts only when no worker is
        /// alive; otherwise the new group stays unread and the message names the group still being
        /// collected.
        /// </summary>
        private void ShowGroup(string tablename,DtOperate dto)
        {
            dt_currently = dto.table;
            dgv.DataSource = dt_currently;
            if (thread_cmdwrite == null || !thread_cmdwrite.IsAlive)
            {
                thread_cmdwrite = new Thread(ReadDataGroup);
                // The group name is stored on the thread so the busy message here can name it.
                thread_cmdwrite.Name = tablename;
                thread_cmdwrite.Start(dto.table);
            }
            else
            {
                if (thread_cmdwrite.IsAlive)
                {
                    if (language == 0)
                    {
                        MessageBox.Show("Collectting " + thread_cmdwrite.Name + " group data", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    if (language == 1)
                    {
                        MessageBox.Show("正在采集" + thread_cmdwrite.Name + "组数据", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        /// <summary>
        /// Group reads go to pcaddress; ReadDataBatch differs only by sending to slaveadress.
        /// </summary>
        private void ReadDataGroup(Object ddt)//采集按组读取的数据,dt:采集的数据表
        {
            CollectData(ddt, pcaddress);
        }
        private void ReadDataBatch(Object ddt)//采集按批量读取的数据
        {
            CollectData(ddt, slaveadress);
        }
        /// <summary>
        /// Reads the rows one at a time. A command or port exception retries the same row through
        /// i-- until the error count passes 3, so a row is tried four times before the error is
        /// shown and EndThreadCmdwrite is called. A successful row resets the count. If the loop
        /// keeps running after that, error stays above 3, so the next failure is reported without a
        /// retry.
        /// </summary>
        private void CollectData(Object ddt, byte selectpcaddress)//采集数据/通用sring型换double
        {
            DataTable dt_c = (DataTable)ddt;
            ReturnData rd = new ReturnData();
            int error = 0;//错误计数
            // Every value is blanked first, so rows that are skipped or never reached, such as
            // P0.00, show empty.
            foreach (DataRow dr in dt_c.Rows)
            {
                dr["func_value"] = "";//初始化表
            }
            for (int i = 0; i < dt_c.Rows.Count; i++)
            {
                bool entered = false;
                try
                {
                    DataRow dr = dt_c.Rows[i];
                    ushort u16funcadd = com.DSP.FuncAdd(Convert.ToString(dr["func_id"]));
                    // Splits the 16-bit register address into its high and low bytes, e.g. 0x1A05
                    // gives 0x1A and 0x05.
                    byte f_add_byte0 = (byte)((u16funcadd & 0xff00) >> 8);
                    byte f_add_byte1 = (byte)(u16funcadd & 0x00ff);
                    //必须去除P0.00读取，因为协议中不包含此项目。防止读取超时，或错误
                    if (!Convert.ToString(dr["func_id"]).Equals("P0.00"))
                    {
                        // enter_dsp keeps a second serial request from starting on the port while
                        // this one is in flight. The row waits while a timer holds it, and the
                        // finally block clears it only when this row took it, even when the
                        // request throws.
                        while (enter_dsp)
                        {
                            Thread.Sleep(1);
                        }
                        // entered records that this row took the flag, so the finally block
                        // releases only a flag it owns.
                        enter_dsp = entered = true;
                        rd = dsp.WriteCmd(lg.Language, ComunicationMode, selectpcaddress, 0x03, f_add_byte0, f_add_byte1, 0x00, 0x01, Convert.ToByte(dr["func_precision"]), Convert.ToString(dr["func_style"]));
                        // Marks the link as working after each successful reply; the
                        // ExceptionErrCom handler below marks it failed.
                        CheckConnect(true);
                        // P2.02 is shown 50 below the device value, e.g. a read of 70 shows 20.
                        // The edit path subtracts the same 50 from its reply.
                        if (Convert.ToString(dr["func_id"]).Equals("P2.02"))
                        {
                            double tmp = Convert.ToDouble(rd.str_data);
                            tmp -= 50;
                            rd.str_data = Convert.ToString(tmp);
                        }
                        // Invoke runs Record_Relation on the UI thread and blocks this worker
                        // until it finishes, so the grid-bound row is changed on the UI thread.
                        delegate_func_table rft = new delegate_func_table(Record_Relation);
                        this.Invoke(rft, rd, dr);
                        error = 0;
                    }

                }
                catch (ExceptionErrCmd ex)
                {
                    error++;//否则，报错停止轮询
                    // error counts consecutive failures on the current row: retries happen at 1, 2
                    // and 3, and the message appears at 4.
                    if (error > 3)
                    {
                        delegate_err_message my_delegate = new delegate_err_message(ErrInfo);
                        object[] pArray = { ex.Message };
                        this.Invoke(my_delegate, pArray);
                        EndThreadCmdwrite();
                    }
                    else
                    {
                        // Combined with the loop's i++, this repeats the same row.
                        i--;
                    }
                }
                catch (ExceptionErrCom excom)
                {
                    error++;
                    // Every port failure, including retries, reports the link as down before
                    // counting.
                    CheckConnect(false);
                    if (error > 3)
                    {
                        delegate_err_message my_delegate = new delegate_err_message(ErrInfo);
                        object[] pArray = { excom.Message };
                        this.Invoke(my_delegate, pArray);
                        EndThreadCmdwrite();
                    }
                    else
                    {
                        i--;
                    }
                }
                catch (ThreadAbortException ThAbEx)
                {
                }
                catch (Exception exp)
                {
                    // Other exceptions do not retry: the message is shown, unless it equals the
                    // text listed, and the loop moves on to the next row.
                    if (!exp.Message.Equals("正在中止线程。"))
                    {
                        delegate_err_message my_delegate = new delegate_err_message(ErrInfo);
                        object[] pArray = { exp.Message };
                        this.Invoke(my_delegate, pArray);
                    }
                }
                finally
                {
                    if (entered)
                    {
                        enter_dsp = false;
                    }
                }
            }//end for
            // thread_cmdwrite is the thread running this loop, so Abort raises
            // ThreadAbortException here; the runtime rethrows it at the end of the catch block,
            // which ends the thread.
            try
            {
                thread_cmdwrite.Abort();
                thread_cmdwrite.Join(100);
            }
            catch (ThreadAbortException)
            {
            }
        }
        /// <summary>
        /// bool_batch decides the format: grid rows get the number with func_style appended for
        /// display, and batch rows keep the bare number.
        /// </summary>
        private void Record_Relation(ReturnData rd, DataRow dr)//记录数据
        {
            if (!bool_batch)
            {
                dr["func_value"] = rd.str_data + Convert.ToString(dr["func_style"]);//显示的string_data
            }
            else
            {
                dr["func_value"] = rd.str_data;
            }
        }
        private void dgv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The hit test uses the current cursor position, and only a left-button double-click
            // on a cell (not a header) goes on.
            Point pt = dgv.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo hit = dgv.HitTest(pt.X, pt.Y);
            if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.Cell)
            {
                // A new edit is refused while a group read or upload thread is alive, so a write
                // never runs alongside a read.
                if (!thread_cmdwrite.IsAlive)
                {
                    try
                    {
                        ReturnData rd = new ReturnData();
                        // Values come from the clicked grid row: func_id gives the address,
                        // func_precision and func_style shape the value, func_enable gates
                        // editing, and func_value seeds the dialog.
                        string func_id = Convert.ToString(dgv.Rows[hit.RowIndex].Cells["func_id"].Value);
                        string func_idedit = func_id;
                        byte func_precision = Convert.ToByte(dgv.Rows[hit.RowIndex].Cells["func_precision"].Value);
                        string func_style = Convert.ToString(dgv.Rows[hit.RowIndex].Cells["func_style"].Value);
                        string func_enable = Convert.ToString(dgv.Rows[hit.RowIndex].Cells["func_enable"].Value);
                        string function_value = Convert.ToString(dgv.Rows[hit.RowIndex].Cells["func_value"].Value);
                        string func_id_groupname = func_id;
                        // The group is the text before the first '.', e.g. "P3.12" gives "P3"; an
                        // id with no dot stays whole.
                        int index_point = func_id_groupname.IndexOf(".");
                        if (index_point != -1)
                        {
                            func_id_groupname = func_id_groupname.Substring(0, index_point);
                        }
                        #region 同类参数的编辑项映射
                        //区分P8,PB组增强功能参数
                        if (func_id.Equals("P8.01") || func_id.Equals("P8.03") || func_id.Equals("P8.05") ||
                            func_id.Equals("P8.07") || func_id.Equals("P8.09") || func_id.Equals("P8.11") ||
                            func_id.Equals("P8.13") || func_id.Equals("P8.15") || func_id.Equals("P8.17") ||
                            func_id.Equals("P8.19") || func_id.Equals("P8.21") || func_id.Equals("P8.23") ||
                            func_id.Equals("P8.25") || func_id.Equals("P8.27") || func_id.Equals("P8.29"))
                        {
                            // Ids that share an edit definition are mapped to one representative:
                            // odd P8.01 to P8.29 use P8.01 and even P8.02 to P8.30 use P8.02. Only
                            // func_idedit changes; the write still goes to func_id's own address.
                            func_idedit = "P8.01";
                        }
                        if (func_id.Equals("P8.02") || func_id.Equals("P8.04") || func_id.Equals("P8.06") ||
                            func_id.Equals("P8.08") || func_id.Equals("P8.10") || func_id.Equals("P8.12") ||
                            func_id.Equals("P8.14") || func_id.Equals("P8.16") || func_id.Equals("P8.18") ||
                            func_id.Equals("P8.20") || func_id.Equals("P8.22") || func_id.Equals("P8.24") ||
                            func_id.Equals("P8.26") || func_id.Equals("P8.28") || func_id.Equals("P8.30"))
                        {
                            func_idedit = "P8.02";
                        }
                        // PB.00 to PB.07 share PB.00's definition, and the two checks below do the
                        // same for PB.10 to PB.12 and PB.24 to PB.26.
                        if (func_id.Equals("PB.00") || func_id.Equals("PB.01") || func_id.Equals("PB.02") ||
                             func_id.Equals("PB.03") || func_id.Equals("PB.04") || func_id.Equals("PB.05") ||
                            func_id.Equals("PB.06") || func_id.Equals("PB.07"))
                        {
                            func_idedit = "PB.00";//多段速0、1、2、3、4、5、6、7;修改同一句编辑
                        }
                        if (func_id.Equals("PB.10") || func_id.Equals("PB.11") || func_id.Equals("PB.12"))
                        {
                            func_idedit = "PB.10";
                        }
                        if (func_id.Equals("PB.24") || func_id.Equals("PB.25") || func_id.Equals("PB.26"))
                        {
                            func_idedit = "PB.24";
                        }
                        #endregion
                        // Rows whose func_enable is "*" ignore the double-click.
                        if (!func_enable.Equals("*")) //需要编辑的参数
                        {
                            // In group P3, only P3.12 and P3.13 reach the dialog; other P3 rows do
                            // nothing.
                            if (func_id_groupname.Equals("P3") && !func_id.Equals("P3.12") && !func_id.Equals("P3.13"))
                            {
                                //不允许修改
                            }
                            else
                            {
                                if (func_id.Equals("P0.01") || func_id.Equals("P0.02") || func_id_groupname.Equals("PE"))
                                {
                                    //P0.01、P0.02和PE组通讯参数禁止编辑
                                }
                                else
                                {
                                    // Gl_select 1 allows every remaining id, and 0 blocks PB.05,
                                    // PB.06, PB.07 and PB.11. Any other value blocks all of them.
                                    if (((lg.Gl_select == 0) && (!(func_id.Equals("PB.05") ||
                                    func_id.Equals("PB.06") || func_id.Equals("PB.07") || func_id.Equals("PB.11")))) || (lg.Gl_select == 1))
                                    {
                                        // ShowDialog is modal, so Bool_ok and Value are read only
                                        // after the dialog closes.
                                        ef = new EditForm(func_id, func_idedit, func_precision, func_style, lg.Language, function_value);
                                        ef.ShowDialog();
                                        if (ef.Bool_ok)//如果编辑了，将返回bool_ok=1
                                        {
                                            // ef.Value is split into high and low bytes, e.g. 1234
                                            // (0x04D2) gives 0x04 and 0xD2; bits above the low 16
                                            // are dropped by the masks.
                                            byte d_byte0 = (byte)((ef.Value & 0xff00) >> 8);
                                            byte d_byte1 = (byte)(ef.Value & 0x00ff);
                                            ushort u16funcadd = com.DSP.FuncAdd(func_id);
                                            byte funcadd_byte0 = (byte)((u16funcadd & 0xff00) >> 8);
                                            byte funcadd_byte1 = (byte)(u16funcadd & 0x00ff);
                                            // This runs on the UI thread and sends to pcaddress.
                                            // The cell is then updated from the reply, not from
                                            // what was typed.
                                            rd = dsp.WriteCmd(lg.Language, ComunicationMode, pcaddress, 0x41, funcadd_byte0, funcadd_byte1, d_byte0, d_byte1, func_precision, func_style);
                                            CheckConnect(true);
                                            if (func_id.Equals("P2.02"))
                                            {
                                                // Matches the read-side offset: a returned org_data
                                                // of 70 shows as "20" followed by func_style.
                                                dgv.Rows[hit.RowIndex].Cells["func_value"].Value = (Convert.ToString(rd.org_data - 50f) + func_style);
                                            }
                                            else
                                            {
                                                dgv.Rows[hit.RowIndex].Cells["func_value"].Value = (rd.str_data + func_style);
                                            }
                                        }
                                    }
                                }
                            }
                        }// end if (!func_enable.Equals("*"))
                    }
                    catch (ExceptionErrCmd ex)
                    {
                        ErrInfo(ex.Message);
                    }
                    catch (ExceptionErrCom excom)
                    {
                        // This handler runs on the UI thread, so the error box is shown directly
                        // without Invoke, and the link is marked failed.
                        ErrInfo(excom.Message);
                        CheckConnect(false);
                    }
                    catch (ThreadAbortException ThreadAbEx)
                    {
                    }
                    catch (Exception exp)
                    {
                        if (!exp.Message.Equals("正在中止线程。"))
                        {
                            ErrInfo(exp.Message);
                        }
                    }
                }// end running
                else
                {
                    // Reached while a read or upload thread is alive; the edit is dropped, not
                    // queued.
                    if (language == 0)
                    {
                        MessageBox.Show("Collectting data,please waite", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    if (language == 1)
                    {
                        MessageBox.Show("正在采集数据,请稍候在试", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }//end if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.Cell)
        }
        //内部故障诊断
        private void CircuitryDiagnosis()
        {
        }
        //参数管理
        private void ParameterManager()
        {
        }
        private void errcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string causion = "";
            string rel = "";
            string select_text = (string)errcode.SelectedItem;
            // Quotes inside the code are doubled so the filter expression stays well formed. A
            // null selection becomes '' and matches rows with an empty errcode.
            DataRow[] drs = dt_errinfo.Select("errcode ='" + (select_text ?? "").Replace("'", "''") + "'");
            foreach (DataRow dr in drs)
            {
                // Every row for the code adds its cause and resolution, each followed by a blank
                // line, so codes with several rows show all of them.
                causion += Convert.ToString(dr["errcausion"]) + "\r\n\r\n";
                rel += Convert.ToString(dr["errrel"]) + "\r\n\r\n";
            }
            err_causion.Text = causion;
            err_resolvent.Text = rel;
        }
        #endregion
        #region 批量编辑部分
        //批量编制-批量上传
        private void upload_Click(object sender, EventArgs e)
        {
            // Uses the same thread slot as group reads, so an upload starts only when no read is
            // running; otherwise the click does nothing.
            if (thread_cmdwrite == null || !thread_cmdwrite.IsAlive)
            {
                SlaveAddressFrom address_form = new SlaveAddressFrom(lg.Language);
                address_form.ShowDialog();
                // Okchecked is read after the modal dialog closes; cancelling keeps the previous
                // slaveadress and starts nothing.
                if (address_form.Okchecked)
                {
                    slaveadress = address_form.Slaveadress;
                    thread_cmdwrite = new Thread(WriteData);
                    // The empty name makes ShowGroup's busy message name no group while an upload
                    // runs.
                    thread_cmdwrite.Name="";
                    thread_cmdwrite.Start(dt_batchedit);
                    // One progress step per row of the batch table.
                    uploadprogress.Maximum = dt_batchedit.Rows.Count;
                }
                // The dialog is disposed whether or not an upload started.
                address_form.Dispose();
            }
        }
        #endregion
    }
}
