/*
 * Declares the controls and shared state of the main window of a tool that reads, edits and
 * watches a device over a serial link, sending Modbus requests in RTU or ASCII mode. The
 * constructor first builds the controls and then sets up the working variables. A worker thread
 * and several timers share the one port object; the enter_dsp flag keeps their requests from
 * overlapping. Boolean flags, each starting false, record the state of the waveform view, the
 * control commands, batch work and monitoring. Dispose releases the component container and the
 * login dialog when the form is disposed from code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using fennelin.com;
using MyPanel;

namespace fennelin
{
    public partial class MainForm : Form
    {
        #region 界面控件
        /// <summary>
        /// Component container released in Dispose; when it is null, Dispose skips both it and the
        /// login dialog.
        /// </summary>
        private IContainer components;
        private SplitContainer splitContainer1;
        private StatusStrip status;
        private SplitContainer splitContainer2;
        private TreeView treeview;
        /// <summary>
        /// Tab control that switches between the function pages declared below it.
        /// </summary>
        private TabControl FuncSwitch;
        private TabPage parameters;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem file;
        private ToolStripMenuItem tool;
        private TabPage wave;
        private TabPage error;
        private TabPage batchedit;
        private ToolStripMenuItem download;
        private ToolStripMenuItem upload;
        private ToolStripMenuItem openconfig;
        private DataGridView dgv;
        private ToolStripMenuItem mode;
        private ToolStripMenuItem set;
        private ToolStripMenuItem scout;
        private ToolStripMenuItem configure;
        private ToolStripMenuItem slaveaddress;
        private ToolStripMenuItem saveconfig;
        private GroupBox invertercontrol;
        private GroupBox simulate;
        private GroupBox controlcommandset;
        private GroupBox dummyterminalset;
        private GroupBox frequencyset;
        private TextBox frequenset;
        private Label frequency;
        private Label label2;
        private Button DownLoadFC;
        /// <summary>
        /// Custom combo boxes from fennelin.MyControlBox, used here in place of the stock ComboBox.
        /// </summary>
        private fennelin.MyControlBox.MyComboBox dbit2s;
        private fennelin.MyControlBox.MyComboBox dbit1s;
        private fennelin.MyControlBox.MyComboBox dbit0s;
        private Label dbit2;
        private Label dbit1;
        private Label dbit0;
        private Button downloaddt;
        private Panel panel1;
        private Button errstop;
        private Button freedomstop;
        private Button stop;
        private Button rev;
        private Button run;
        private Button reset;
        private Label cmdmessage;
        private GroupBox guzchax;
        private fennelin.MyControlBox.MyComboBox errcode;
        private TextBox err_causion;
        private Label errcode_lable;
        private TextBox err_resolvent;
        private Label err_solve;
        private Label errcause_lable;
        private Button start;
        private Button pause;
        /// <summary>
        /// Written with its full name because a bare MyPanel names the MyPanel namespace, not the
        /// class inside it.
        /// </summary>
        private MyPanel.MyPanel oscillograph;
        private Label y_rate_lable;
        private Label x_rate_lable;
        private Label y_start_lable;
        /// <summary>
        /// Channel 1 has start and rate sliders for both axes; channels 2 to 4 below have no x rate
        /// slider of their own.
        /// </summary>
        private TrackBar y_start_ch1;
        private TrackBar y_rate_ch1;
        private TrackBar x_rate_ch1;
        private DataGridView dgv_batchedit;
        private TabPage control;
        private fennelin.MyControlBox.MyComboBox ch1;
        private OpenFileDialog openfile;
        private SaveFileDialog savefile;
        private ToolStripProgressBar uploadprogress;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel upload_lable;
        private GroupBox groupBox2;
        private GroupBox groupBox5;
        private fennelin.MyControlBox.MyComboBox ch4;
        private TrackBar y_start_ch4;
        private Label label10;
        private TrackBar y_rate_ch4;
        private Label label12;
        private GroupBox groupBox3;
        private fennelin.MyControlBox.MyComboBox ch3;
        private TrackBar y_start_ch3;
        private Label label1;
        private TrackBar y_rate_ch3;
        private Label label6;
        private GroupBox groupBox4;
        private fennelin.MyControlBox.MyComboBox ch2;
        private TrackBar y_start_ch2;
        private Label label7;
        private TrackBar y_rate_ch2;
        private Label label9;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label rc;
        private Label y2;
        private Label y1;
        private Label rev_1;
        private Label fwd;
        private Label x8;
        private Label x7;
        private Label x6;
        private Label x5;
        private Label x4;
        private Label x3;
        private Label x2;
        private Label x1;
        private Panel panel2;
        private Label jixing;
        private Label xinghao;
        private Label mingl_tongdao;
        private Label pinlv_tongdao;
        private GroupBox shiji;
        /// <summary>
        /// Each channel 1 to 4 has its own x start slider; the x rate slider exists only for
        /// channel 1.
        /// </summary>
        private TrackBar x_start_ch1;
        private Label label5;
        private TrackBar x_start_ch2;
        private Label label8;
        private TrackBar x_start_ch3;
        private Label label28;
        private TrackBar x_start_ch4;
        private Label label11;
        private CheckBox wave_enable;
        private GroupBox terminal1;
        private CheckBox terminal_enable;
        private GroupBox run_status_group;
        private Label putong;
        private Label baipin;
        private Label duoduan;
        private Label plc;
        private Label bihuan;
        private Label diandong;
        private Label qianya;
        private Label zhengchang;
        private Label yunxing;
        private Label zhunbei;
        private Label zhengzhuan;
        private Label status_fwd;
        private Label status_normalrun;
        private Label status_baip;
        private Label status_duoduan;
        private Label status_plc;
        private Label status_bihuan;
        private Label status_jog;
        private Label status_lu;
        private Label status_normal;
        private Label status_run;
        private Label status_ready;
        private TabPage diagnoseAndmanage;
        private GroupBox gaoji;
        private Label gaoji_jcq_lable;
        private Label gaoji_crcd_lable;
        private Label gaoji_crcg_lable;
        private Label gaoji_datad_lable;
        private Label gaoji_datag_lable;
        private Label gaoji_jcqd_lable;
        private Label gaoji_jcqg_lable;
        private Label gaoji_id_lable;
        private Label gaoji_diz_lable;
        private TextBox gaoji_crcd_e;
        private TextBox gaoji_datad_e;
        private TextBox gaoji_crcg_e;
        private TextBox gaoji_datag_e;
        private TextBox gaoji_jcqd_e;
        private TextBox gaoji_jcqg_e;
        private TextBox gaoji_id_e;
        private TextBox gaoji_diz_e;
        private Label gaoji_result_lable;
        private Label gaoji_ml_lable;
        private Label gaoji_crc_lable;
        private Label gaoji_data_lable;
        private TextBox gaoji_result_e;
        private Button ok;
        private Label shuoming_lable;
        private ToolStripStatusLabel comconnected;
        private ToolStripMenuItem help;
        private ToolStripMenuItem aboutus;
        private Label label39;
        private TabPage monitor;
        private DataGridView dgv_monitor;
        /// <summary>
        /// One rate-base combo box per channel, paired with that channel's y rate slider.
        /// </summary>
        private ComboBox y_rate_ch1_base;
        private ComboBox y_rate_ch3_base;
        private ComboBox y_rate_ch4_base;
        private ComboBox y_rate_ch2_base;
        private ToolStripStatusLabel slavepcaddress_lable;
        private ContextMenuStrip monitor_menu;
        private ToolStripMenuItem add;
        private ToolStripMenuItem del;
        /// <summary>
        /// The func_ columns include precision and style columns, which the funcid set below does
        /// not have.
        /// </summary>
        private DataGridViewTextBoxColumn func_id;
        private DataGridViewTextBoxColumn func_value;
        private DataGridViewTextBoxColumn func_message;
        private DataGridViewTextBoxColumn func_range;
        private DataGridViewTextBoxColumn func_minset;
        private DataGridViewTextBoxColumn func_default;
        private DataGridViewTextBoxColumn func_enable;
        private DataGridViewTextBoxColumn func_precision;
        private DataGridViewTextBoxColumn func_style;
        /// <summary>
        /// A second set of parameter columns with no precision or style column.
        /// </summary>
        private DataGridViewTextBoxColumn funcid;
        private DataGridViewTextBoxColumn funcvalue;
        private DataGridViewTextBoxColumn funcmessage;
        private DataGridViewTextBoxColumn funcrange;
        private DataGridViewTextBoxColumn funcminset;
        private DataGridViewTextBoxColumn funcdefault;
        private DataGridViewTextBoxColumn funcenable;
        /// <summary>
        /// Columns for the monitor grid, one per status bit and terminal that is shown.
        /// </summary>
        private DataGridViewTextBoxColumn monitor_id;
        private DataGridViewTextBoxColumn monitor_describe;
        private DataGridViewTextBoxColumn monitor_address;
        private DataGridViewTextBoxColumn monitor_error;
        private DataGridViewTextBoxColumn monitor_running;
        private DataGridViewTextBoxColumn monitor_fwd;
        private DataGridViewTextBoxColumn monitor_lv;
        private DataGridViewTextBoxColumn monitor_ready;
        private DataGridViewTextBoxColumn monitor_jog;
        private DataGridViewTextBoxColumn monitor_cl;
        private DataGridViewTextBoxColumn monitor_plc;
        private DataGridViewTextBoxColumn monitor_duoduan;
        private DataGridViewTextBoxColumn monitor_baip;
        private DataGridViewTextBoxColumn monitor_put;
        private DataGridViewTextBoxColumn monitor_x1;
        private DataGridViewTextBoxColumn monitor_x2;
        private DataGridViewTextBoxColumn monitor_x3;
        private DataGridViewTextBoxColumn monitor_x4;
        private DataGridViewTextBoxColumn monitor_x5;
        private DataGridViewTextBoxColumn monitor_x6;
        private DataGridViewTextBoxColumn monitor_x7;
        private DataGridViewTextBoxColumn monitor_x8;
        private DataGridViewTextBoxColumn monitor_xfwd;
        private DataGridViewTextBoxColumn monitor_rev;
        private DataGridViewTextBoxColumn monitor_y1;
        private DataGridViewTextBoxColumn monitor_y2;
        private DataGridViewTextBoxColumn monitor_rc;
        #endregion

        #region 全局参量
        /// <summary>
        /// Only one port object, shared by the worker thread and the timers, so every use must
        /// respect enter_dsp.
        /// </summary>
        private fennelin.com.DSP dsp;//串口通信
        /// <summary>
        /// Modbus mode passed to every request: 0 is RTU, 1 is ASCII, as chosen at login. Any
        /// other value matches neither mode, so keep it to these two.
        /// </summary>
        private int ComunicationMode = 1; //0为RTU模式   1为ASCII模式
        /// <summary>
        /// Counter that starts at zero each time the form is built.
        /// </summary>
        private int count_disconnect = 0;
        /// <summary>
        /// Language index for the form text, as chosen at login: 0 English, 1 Chinese.
        /// </summary>
        private int language=0;//表单系统语言0英文 1中文

        /// <summary>
        /// Worker thread for group reads and batch downloads and uploads. Touch controls from it only
        /// through Invoke, since Windows Forms controls belong to the UI thread.
        /// </summary>
        private System.Threading.Thread thread_cmdwrite;//通信线程变量

        /// <summary>
        /// Busy flag of the shared port: set while a request is on the line, so the worker and the
        /// timers do not send at the same time.
        /// </summary>
        private Boolean enter_dsp = false;//进入DSP

        /// <summary>
        /// Held for the life of the form and disposed together with the component container in
        /// Dispose.
        /// </summary>
        private Login lg;//权限对话框

        /// <summary>
        /// Dialog for editing one parameter.
        /// </summary>
        private EditForm ef;//参数编辑对话框
        
        /// <summary>
        /// Query text for looking up the customer table.
        /// </summary>
        private String str_table;//字符串查询客表
        /// <summary>
        /// Fully qualified as System.Data.DataTable, although System.Data is already imported.
        /// </summary>
        private System.Data.DataTable dt_currently;//当前系统数据采集表

        /// <summary>
        /// One DtOperate per parameter group plus pctr and pst; none is assigned here, so each
        /// stays null until other code sets it.
        /// </summary>
        private DtOperate p0,p1,p2 ,p3 ,p4 ,p5 ,p6 ,p7 ,p8 ,p9 ,pa ,pb ,pc ,pd ,pe ,pf,pctr,pst;//基本参数被
        
        #region 状态定时器全局变量
        /// <summary>
        /// Holds status-collection timer state; as an int field with no initializer it starts at 0.
        /// </summary>
        private int timer_collect_status;
        #endregion

        #region 波形定时器
        /// <summary>
        /// Drawing surface for the waveform, painted together with brush_background.
        /// </summary>
        private System.Drawing.Graphics graphic;//图像处理
        private System.Drawing.SolidBrush brush_background;//画刷属性设置
        /// <summary>
        /// Start position of the waveform trace; it starts at 0 until it is set.
        /// </summary>
        private int wave_xstart;//开始值
        /// <summary>
        /// IsStart and IsCollect are kept apart: one tracks whether collection is running, the
        /// other the button's toggle state, so the two may differ for a moment.
        /// </summary>
        private bool IsStart=false;//是目前采集状态
        private bool IsCollect = false;//是按钮切换
        private bool IsDown = false;//下载控制

        /// <summary>
        /// Has no initializer, so like any bool field it starts false.
        /// </summary>
        private bool IsWaveTimeRun;
        #endregion

        /// <summary>
        /// Batch flag; starts false.
        /// </summary>
        private bool bool_batch = false;

        #region 运行方式
        /// <summary>
        /// Starts false.
        /// </summary>
        private bool IsRunTimerStart = false;

        /// <summary>
        /// One flag per control command, matching the frequency, terminal, error-stop, free-stop,
        /// forward, reverse, stop and reset controls; each starts false.
        /// </summary>
        private bool IsDown_Frequence = false;
        private bool IsDown_Terminal = false;
        private bool IsDown_ErrStop = false;
        private bool IsDown_FreedomStop = false;
        private bool IsDown_FWD = false;
        private bool IsDown_REV = false;
        private bool IsDown_Stop = false;
        private bool IsDown_Reset = false;


        #endregion

        #region 监控定时器
        /// <summary>
        /// Index into the monitor list; starts at 0.
        /// </summary>
        int monitor_index = 0;
        bool bool_invalid=false;//循环控制
        /// <summary>
        /// Starts false.
        /// </summary>
        bool IsMonitorRun = false;
        #endregion

        #endregion

        #region 构造函数
        public MainForm()
        {
            // The controls must exist before InitializeVariables runs, because the variables setup
            // can bind to them.
            InitializeComponent();         
            // Field initializers such as ComunicationMode = 1 and the false flags run before the
            // constructor body, so they are already set when this call runs.
            InitializeVariables();        
        }

        #endregion

        #region 析构函数
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // disposing is true only when disposal is called from code, so managed objects are
            // released only then and never during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
                // The form owns the login dialog through lg, so it is released here along with the
                // container.
                lg.Dispose();
            }
            // Runs on both paths, so the Form base class still releases its own resources even
            // when the branch above is skipped.
            base.Dispose(disposing);
        }
        #endregion
    }
}
