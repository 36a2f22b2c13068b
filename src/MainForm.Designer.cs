namespace fennelin
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("P0");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("P1");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("P2");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("P3");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("P4");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("P5");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("P6");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("P7");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("P8");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("P9");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("PA");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("PB");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("PC");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("PD");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("PE");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("PF");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("功能参数", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16});
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.file = new System.Windows.Forms.ToolStripMenuItem();
            this.openconfig = new System.Windows.Forms.ToolStripMenuItem();
            this.saveconfig = new System.Windows.Forms.ToolStripMenuItem();
            this.tool = new System.Windows.Forms.ToolStripMenuItem();
            this.download = new System.Windows.Forms.ToolStripMenuItem();
            this.upload = new System.Windows.Forms.ToolStripMenuItem();
            this.mode = new System.Windows.Forms.ToolStripMenuItem();
            this.set = new System.Windows.Forms.ToolStripMenuItem();
            this.configure = new System.Windows.Forms.ToolStripMenuItem();
            this.slaveaddress = new System.Windows.Forms.ToolStripMenuItem();
            this.scout = new System.Windows.Forms.ToolStripMenuItem();
            this.help = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutus = new System.Windows.Forms.ToolStripMenuItem();
            this.status = new System.Windows.Forms.StatusStrip();
            this.comconnected = new System.Windows.Forms.ToolStripStatusLabel();
            this.slavepcaddress_lable = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.upload_lable = new System.Windows.Forms.ToolStripStatusLabel();
            this.uploadprogress = new System.Windows.Forms.ToolStripProgressBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeview = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.FuncSwitch = new System.Windows.Forms.TabControl();
            this.parameters = new System.Windows.Forms.TabPage();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.func_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.func_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.func_message = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.func_range = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.func_minset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.func_default = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.func_enable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.func_precision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.func_style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wave = new System.Windows.Forms.TabPage();
            this.oscillograph = new MyPanel.MyPanel();
            this.start = new System.Windows.Forms.Button();
            this.pause = new System.Windows.Forms.Button();
            this.wave_enable = new System.Windows.Forms.CheckBox();
            this.terminal_enable = new System.Windows.Forms.CheckBox();
            this.shiji = new System.Windows.Forms.GroupBox();
            this.x_rate_ch1 = new System.Windows.Forms.TrackBar();
            this.x_rate_lable = new System.Windows.Forms.Label();
            this.terminal1 = new System.Windows.Forms.GroupBox();
            this.x1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.x2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.x3 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.x4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.x5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.x6 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.x7 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.x8 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.fwd = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.rev_1 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.y1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.y2 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.rc = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.xinghao = new System.Windows.Forms.Label();
            this.jixing = new System.Windows.Forms.Label();
            this.mingl_tongdao = new System.Windows.Forms.Label();
            this.pinlv_tongdao = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ch1 = new fennelin.MyControlBox.MyComboBox();
            this.y_start_lable = new System.Windows.Forms.Label();
            this.y_start_ch1 = new System.Windows.Forms.TrackBar();
            this.y_rate_lable = new System.Windows.Forms.Label();
            this.y_rate_ch1 = new System.Windows.Forms.TrackBar();
            this.y_rate_ch1_base = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.x_start_ch1 = new System.Windows.Forms.TrackBar();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ch2 = new fennelin.MyControlBox.MyComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.y_start_ch2 = new System.Windows.Forms.TrackBar();
            this.label9 = new System.Windows.Forms.Label();
            this.y_rate_ch2 = new System.Windows.Forms.TrackBar();
            this.y_rate_ch2_base = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.x_start_ch2 = new System.Windows.Forms.TrackBar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ch3 = new fennelin.MyControlBox.MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.y_start_ch3 = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.y_rate_ch3 = new System.Windows.Forms.TrackBar();
            this.y_rate_ch3_base = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.x_start_ch3 = new System.Windows.Forms.TrackBar();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ch4 = new fennelin.MyControlBox.MyComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.y_start_ch4 = new System.Windows.Forms.TrackBar();
            this.label12 = new System.Windows.Forms.Label();
            this.y_rate_ch4 = new System.Windows.Forms.TrackBar();
            this.y_rate_ch4_base = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.x_start_ch4 = new System.Windows.Forms.TrackBar();
            this.error = new System.Windows.Forms.TabPage();
            this.guzchax = new System.Windows.Forms.GroupBox();
            this.errcode_lable = new System.Windows.Forms.Label();
            this.errcode = new fennelin.MyControlBox.MyComboBox();
            this.errcause_lable = new System.Windows.Forms.Label();
            this.err_causion = new System.Windows.Forms.TextBox();
            this.err_solve = new System.Windows.Forms.Label();
            this.err_resolvent = new System.Windows.Forms.TextBox();
            this.batchedit = new System.Windows.Forms.TabPage();
            this.dgv_batchedit = new System.Windows.Forms.DataGridView();
            this.funcid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.funcvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.funcmessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.funcrange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.funcminset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.funcdefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.funcenable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.control = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.invertercontrol = new System.Windows.Forms.GroupBox();
            this.frequencyset = new System.Windows.Forms.GroupBox();
            this.frequency = new System.Windows.Forms.Label();
            this.frequenset = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DownLoadFC = new System.Windows.Forms.Button();
            this.simulate = new System.Windows.Forms.GroupBox();
            this.dummyterminalset = new System.Windows.Forms.GroupBox();
            this.dbit0 = new System.Windows.Forms.Label();
            this.dbit0s = new fennelin.MyControlBox.MyComboBox();
            this.dbit1 = new System.Windows.Forms.Label();
            this.dbit1s = new fennelin.MyControlBox.MyComboBox();
            this.dbit2 = new System.Windows.Forms.Label();
            this.dbit2s = new fennelin.MyControlBox.MyComboBox();
            this.downloaddt = new System.Windows.Forms.Button();
            this.controlcommandset = new System.Windows.Forms.GroupBox();
            this.run = new System.Windows.Forms.Button();
            this.rev = new System.Windows.Forms.Button();
            this.stop = new System.Windows.Forms.Button();
            this.freedomstop = new System.Windows.Forms.Button();
            this.errstop = new System.Windows.Forms.Button();
            this.reset = new System.Windows.Forms.Button();
            this.cmdmessage = new System.Windows.Forms.Label();
            this.run_status_group = new System.Windows.Forms.GroupBox();
            this.status_fwd = new System.Windows.Forms.Label();
            this.zhengzhuan = new System.Windows.Forms.Label();
            this.status_ready = new System.Windows.Forms.Label();
            this.zhunbei = new System.Windows.Forms.Label();
            this.status_run = new System.Windows.Forms.Label();
            this.yunxing = new System.Windows.Forms.Label();
            this.status_normal = new System.Windows.Forms.Label();
            this.zhengchang = new System.Windows.Forms.Label();
            this.status_lu = new System.Windows.Forms.Label();
            this.qianya = new System.Windows.Forms.Label();
            this.status_jog = new System.Windows.Forms.Label();
            this.diandong = new System.Windows.Forms.Label();
            this.status_bihuan = new System.Windows.Forms.Label();
            this.bihuan = new System.Windows.Forms.Label();
            this.status_plc = new System.Windows.Forms.Label();
            this.plc = new System.Windows.Forms.Label();
            this.status_duoduan = new System.Windows.Forms.Label();
            this.duoduan = new System.Windows.Forms.Label();
            this.status_baip = new System.Windows.Forms.Label();
            this.baipin = new System.Windows.Forms.Label();
            this.status_normalrun = new System.Windows.Forms.Label();
            this.putong = new System.Windows.Forms.Label();
            this.diagnoseAndmanage = new System.Windows.Forms.TabPage();
            this.gaoji = new System.Windows.Forms.GroupBox();
            this.gaoji_ml_lable = new System.Windows.Forms.Label();
            this.gaoji_diz_lable = new System.Windows.Forms.Label();
            this.gaoji_diz_e = new System.Windows.Forms.TextBox();
            this.gaoji_id_lable = new System.Windows.Forms.Label();
            this.gaoji_id_e = new System.Windows.Forms.TextBox();
            this.gaoji_jcq_lable = new System.Windows.Forms.Label();
            this.gaoji_jcqg_lable = new System.Windows.Forms.Label();
            this.gaoji_jcqg_e = new System.Windows.Forms.TextBox();
            this.gaoji_jcqd_lable = new System.Windows.Forms.Label();
            this.gaoji_jcqd_e = new System.Windows.Forms.TextBox();
            this.gaoji_data_lable = new System.Windows.Forms.Label();
            this.gaoji_datag_lable = new System.Windows.Forms.Label();
            this.gaoji_datag_e = new System.Windows.Forms.TextBox();
            this.gaoji_datad_lable = new System.Windows.Forms.Label();
            this.gaoji_datad_e = new System.Windows.Forms.TextBox();
            this.gaoji_crc_lable = new System.Windows.Forms.Label();
            this.gaoji_crcg_lable = new System.Windows.Forms.Label();
            this.gaoji_crcg_e = new System.Windows.Forms.TextBox();
            this.gaoji_crcd_lable = new System.Windows.Forms.Label();
            this.gaoji_crcd_e = new System.Windows.Forms.TextBox();
            this.ok = new System.Windows.Forms.Button();
            this.gaoji_result_lable = new System.Windows.Forms.Label();
            this.gaoji_result_e = new System.Windows.Forms.TextBox();
            this.shuoming_lable = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.monitor = new System.Windows.Forms.TabPage();
            this.dgv_monitor = new System.Windows.Forms.DataGridView();
            this.monitor_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_describe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_running = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_fwd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_lv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_ready = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_jog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_plc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_duoduan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_baip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_put = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_x1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_x2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_x3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_x4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_x5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_x6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_x7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_x8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_xfwd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_rev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_y1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_y2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_rc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitor_menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.add = new System.Windows.Forms.ToolStripMenuItem();
            this.del = new System.Windows.Forms.ToolStripMenuItem();
            this.openfile = new System.Windows.Forms.OpenFileDialog();
            this.savefile = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.status.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.FuncSwitch.SuspendLayout();
            this.parameters.SuspendLayout();
            this.dgv.SuspendLayout();
            this.wave.SuspendLayout();
            this.shiji.SuspendLayout();
            this.terminal1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.error.SuspendLayout();
            this.guzchax.SuspendLayout();
            this.batchedit.SuspendLayout();
            this.dgv_batchedit.SuspendLayout();
            this.control.SuspendLayout();
            this.panel1.SuspendLayout();
            this.invertercontrol.SuspendLayout();
            this.frequencyset.SuspendLayout();
            this.simulate.SuspendLayout();
            this.dummyterminalset.SuspendLayout();
            this.controlcommandset.SuspendLayout();
            this.run_status_group.SuspendLayout();
            this.diagnoseAndmanage.SuspendLayout();
            this.gaoji.SuspendLayout();
            this.monitor.SuspendLayout();
            this.dgv_monitor.SuspendLayout();
            this.monitor_menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file,
            this.tool,
            this.mode,
            this.set,
            this.scout,
            this.help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // file
            // 
            this.file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openconfig,
            this.saveconfig});
            this.file.Name = "file";
            this.file.Size = new System.Drawing.Size(180, 22);
            this.file.Text = "文件";
            // 
            // openconfig
            // 
            this.openconfig.Name = "openconfig";
            this.openconfig.Size = new System.Drawing.Size(180, 22);
            this.openconfig.Text = "打开配置";
            this.openconfig.Click += new System.EventHandler(this.openconfig_Click);
            // 
            // saveconfig
            // 
            this.saveconfig.Name = "saveconfig";
            this.saveconfig.Size = new System.Drawing.Size(180, 22);
            this.saveconfig.Text = "保存配置";
            this.saveconfig.Click += new System.EventHandler(this.saveconfig_Click);
            // 
            // tool
            // 
            this.tool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.download,
            this.upload});
            this.tool.Name = "tool";
            this.tool.Size = new System.Drawing.Size(180, 22);
            this.tool.Text = "工具";
            // 
            // download
            // 
            this.download.Name = "download";
            this.download.Size = new System.Drawing.Size(180, 22);
            this.download.Text = "下载";
            this.download.Click += new System.EventHandler(this.download_Click);
            // 
            // upload
            // 
            this.upload.Name = "upload";
            this.upload.Size = new System.Drawing.Size(180, 22);
            this.upload.Text = "上传";
            this.upload.Click += new System.EventHandler(this.upload_Click);
            // 
            // mode
            // 
            this.mode.Name = "mode";
            this.mode.Size = new System.Drawing.Size(180, 22);
            this.mode.Text = "模式";
            // 
            // set
            // 
            this.set.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configure});
            this.set.Name = "set";
            this.set.Size = new System.Drawing.Size(180, 22);
            this.set.Text = "设置";
            // 
            // configure
            // 
            this.configure.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slaveaddress});
            this.configure.Name = "configure";
            this.configure.Size = new System.Drawing.Size(180, 22);
            this.configure.Text = "配置";
            // 
            // slaveaddress
            // 
            this.slaveaddress.Name = "slaveaddress";
            this.slaveaddress.Size = new System.Drawing.Size(180, 22);
            this.slaveaddress.Text = "从机地址";
            this.slaveaddress.Click += new System.EventHandler(this.slaveaddress_Click);
            // 
            // scout
            // 
            this.scout.Name = "scout";
            this.scout.Size = new System.Drawing.Size(180, 22);
            this.scout.Text = "查看";
            // 
            // help
            // 
            this.help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutus});
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(180, 22);
            this.help.Text = "帮助";
            // 
            // aboutus
            // 
            this.aboutus.Name = "aboutus";
            this.aboutus.Size = new System.Drawing.Size(180, 22);
            this.aboutus.Text = "关于我们";
            this.aboutus.Click += new System.EventHandler(this.aboutus_Click);
            // 
            // status
            // 
            this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comconnected,
            this.slavepcaddress_lable,
            this.toolStripStatusLabel1,
            this.upload_lable,
            this.uploadprogress});
            this.status.Location = new System.Drawing.Point(0, 678);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(1000, 22);
            this.status.TabIndex = 1;
            this.status.Text = "status";
            // 
            // comconnected
            // 
            this.comconnected.Name = "comconnected";
            this.comconnected.Size = new System.Drawing.Size(110, 17);
            this.comconnected.Text = "COM通讯：正常";
            // 
            // slavepcaddress_lable
            // 
            this.slavepcaddress_lable.Name = "slavepcaddress_lable";
            this.slavepcaddress_lable.Size = new System.Drawing.Size(100, 17);
            this.slavepcaddress_lable.Text = "下位机地址：5";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(20, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // upload_lable
            // 
            this.upload_lable.Name = "upload_lable";
            this.upload_lable.Size = new System.Drawing.Size(80, 17);
            this.upload_lable.Text = "DownLoad:0";
            // 
            // uploadprogress
            // 
            this.uploadprogress.Name = "uploadprogress";
            this.uploadprogress.Size = new System.Drawing.Size(200, 16);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeview);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(1000, 653);
            this.splitContainer1.SplitterDistance = 215;
            this.splitContainer1.TabIndex = 2;
            // 
            // treeview
            // 
            treeNode1.Name = "P0";
            treeNode1.Text = "P0";
            treeNode2.Name = "P1";
            treeNode2.Text = "P1";
            treeNode3.Name = "P2";
            treeNode3.Text = "P2";
            treeNode4.Name = "P3";
            treeNode4.Text = "P3";
            treeNode5.Name = "P4";
            treeNode5.Text = "P4";
            treeNode6.Name = "P5";
            treeNode6.Text = "P5";
            treeNode7.Name = "P6";
            treeNode7.Text = "P6";
            treeNode8.Name = "P7";
            treeNode8.Text = "P7";
            treeNode9.Name = "P8";
            treeNode9.Text = "P8";
            treeNode10.Name = "P9";
            treeNode10.Text = "P9";
            treeNode11.Name = "PA";
            treeNode11.Text = "PA";
            treeNode12.Name = "PB";
            treeNode12.Text = "PB";
            treeNode13.Name = "PC";
            treeNode13.Text = "PC";
            treeNode14.Name = "PD";
            treeNode14.Text = "PD";
            treeNode15.Name = "PE";
            treeNode15.Text = "PE";
            treeNode16.Name = "PF";
            treeNode16.Text = "PF";
            treeNode17.Name = "funcgroup";
            treeNode17.Text = "功能参数";
            this.treeview.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode17});
            this.treeview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeview.Location = new System.Drawing.Point(0, 0);
            this.treeview.Name = "treeview";
            this.treeview.Size = new System.Drawing.Size(215, 653);
            this.treeview.TabIndex = 0;
            this.treeview.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeview_NodeMouseDoubleClick);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Panel1.Controls.Add(this.FuncSwitch);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel2Collapsed = true;
            this.splitContainer2.Size = new System.Drawing.Size(781, 653);
            this.splitContainer2.SplitterDistance = 600;
            this.splitContainer2.TabIndex = 0;
            // 
            // FuncSwitch
            // 
            this.FuncSwitch.Controls.Add(this.parameters);
            this.FuncSwitch.Controls.Add(this.wave);
            this.FuncSwitch.Controls.Add(this.error);
            this.FuncSwitch.Controls.Add(this.batchedit);
            this.FuncSwitch.Controls.Add(this.control);
            this.FuncSwitch.Controls.Add(this.diagnoseAndmanage);
            this.FuncSwitch.Controls.Add(this.monitor);
            this.FuncSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FuncSwitch.Location = new System.Drawing.Point(0, 0);
            this.FuncSwitch.Name = "FuncSwitch";
            this.FuncSwitch.SelectedIndex = 0;
            this.FuncSwitch.Size = new System.Drawing.Size(781, 653);
            this.FuncSwitch.TabIndex = 0;
            this.FuncSwitch.SelectedIndexChanged += new System.EventHandler(this.FuncSwitch_SelectedIndexChanged);
            // 
            // parameters
            // 
            this.parameters.Controls.Add(this.dgv);
            this.parameters.Location = new System.Drawing.Point(4, 25);
            this.parameters.Name = "parameters";
            this.parameters.Padding = new System.Windows.Forms.Padding(3);
            this.parameters.Size = new System.Drawing.Size(768, 600);
            this.parameters.Text = "参数";
            this.parameters.UseVisualStyleBackColor = true;
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.func_id,
            this.func_value,
            this.func_message,
            this.func_range,
            this.func_minset,
            this.func_default,
            this.func_enable,
            this.func_precision,
            this.func_style});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 3);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(760, 590);
            this.dgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDoubleClick);
            // 
            // func_id
            // 
            this.func_id.DataPropertyName = "func_id";
            this.func_id.HeaderText = "功能码";
            this.func_id.Name = "func_id";
            this.func_id.Width = 60;
            // 
            // func_value
            // 
            this.func_value.DataPropertyName = "func_value";
            this.func_value.HeaderText = "参数值";
            this.func_value.Name = "func_value";
            this.func_value.Width = 100;
            // 
            // func_message
            // 
            this.func_message.DataPropertyName = "func_message";
            this.func_message.HeaderText = "名称";
            this.func_message.Name = "func_message";
            this.func_message.Width = 200;
            // 
            // func_range
            // 
            this.func_range.DataPropertyName = "func_range";
            this.func_range.HeaderText = "设定范围";
            this.func_range.Name = "func_range";
            this.func_range.Width = 120;
            // 
            // func_minset
            // 
            this.func_minset.DataPropertyName = "func_minset";
            this.func_minset.HeaderText = "最小单位";
            this.func_minset.Name = "func_minset";
            this.func_minset.Width = 70;
            // 
            // func_default
            // 
            this.func_default.DataPropertyName = "func_default";
            this.func_default.HeaderText = "出厂值";
            this.func_default.Name = "func_default";
            this.func_default.Width = 70;
            // 
            // func_enable
            // 
            this.func_enable.DataPropertyName = "func_enable";
            this.func_enable.HeaderText = "更改";
            this.func_enable.Name = "func_enable";
            this.func_enable.Width = 50;
            // 
            // func_precision
            // 
            this.func_precision.DataPropertyName = "func_precision";
            this.func_precision.HeaderText = "精度";
            this.func_precision.Name = "func_precision";
            this.func_precision.Visible = false;
            // 
            // func_style
            // 
            this.func_style.DataPropertyName = "func_style";
            this.func_style.HeaderText = "单位";
            this.func_style.Name = "func_style";
            this.func_style.Visible = false;
            // 
            // wave
            // 
            this.wave.Controls.Add(this.oscillograph);
            this.wave.Controls.Add(this.start);
            this.wave.Controls.Add(this.pause);
            this.wave.Controls.Add(this.wave_enable);
            this.wave.Controls.Add(this.terminal_enable);
            this.wave.Controls.Add(this.shiji);
            this.wave.Controls.Add(this.terminal1);
            this.wave.Controls.Add(this.panel2);
            this.wave.Controls.Add(this.groupBox2);
            this.wave.Controls.Add(this.groupBox4);
            this.wave.Controls.Add(this.groupBox3);
            this.wave.Controls.Add(this.groupBox5);
            this.wave.Location = new System.Drawing.Point(4, 25);
            this.wave.Name = "wave";
            this.wave.Padding = new System.Windows.Forms.Padding(3);
            this.wave.Size = new System.Drawing.Size(768, 600);
            this.wave.Text = "波形";
            this.wave.UseVisualStyleBackColor = true;
            // 
            // oscillograph
            // 
            this.oscillograph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.oscillograph.Location = new System.Drawing.Point(3, 3);
            this.oscillograph.Name = "oscillograph";
            this.oscillograph.Size = new System.Drawing.Size(500, 400);
            this.oscillograph.TabIndex = 0;
            // 
            // start
            // 
            this.start.Location = new System.Drawing.Point(510, 5);
            this.start.Name = "start";
            this.start.Size = new System.Drawing.Size(70, 28);
            this.start.Text = "开始";
            this.start.UseVisualStyleBackColor = true;
            this.start.Click += new System.EventHandler(this.start_Click);
            // 
            // pause
            // 
            this.pause.Location = new System.Drawing.Point(590, 5);
            this.pause.Name = "pause";
            this.pause.Size = new System.Drawing.Size(70, 28);
            this.pause.Text = "暂停";
            this.pause.UseVisualStyleBackColor = true;
            this.pause.Click += new System.EventHandler(this.pause_Click);
            // 
            // wave_enable
            // 
            this.wave_enable.AutoSize = true;
            this.wave_enable.Checked = true;
            this.wave_enable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.wave_enable.Location = new System.Drawing.Point(512, 38);
            this.wave_enable.Name = "wave_enable";
            this.wave_enable.Size = new System.Drawing.Size(80, 19);
            this.wave_enable.Text = "波形";
            this.wave_enable.UseVisualStyleBackColor = true;
            // 
            // terminal_enable
            // 
            this.terminal_enable.AutoSize = true;
            this.terminal_enable.Location = new System.Drawing.Point(620, 38);
            this.terminal_enable.Name = "terminal_enable";
            this.terminal_enable.Size = new System.Drawing.Size(80, 19);
            this.terminal_enable.Text = "端子";
            this.terminal_enable.UseVisualStyleBackColor = true;
            // 
            // shiji
            // 
            this.shiji.Controls.Add(this.x_rate_ch1);
            this.shiji.Controls.Add(this.x_rate_lable);
            this.shiji.Location = new System.Drawing.Point(508, 60);
            this.shiji.Name = "shiji";
            this.shiji.Size = new System.Drawing.Size(255, 62);
            this.shiji.TabStop = false;
            this.shiji.Text = "X";
            // 
            // x_rate_ch1
            // 
            this.x_rate_ch1.AutoSize = false;
            this.x_rate_ch1.Location = new System.Drawing.Point(60, 20);
            this.x_rate_ch1.Minimum = 1;
            this.x_rate_ch1.Maximum = 13;
            this.x_rate_ch1.Name = "x_rate_ch1";
            this.x_rate_ch1.Size = new System.Drawing.Size(185, 32);
            this.x_rate_ch1.TickFrequency = 2;
            this.x_rate_ch1.Value = 11;
            this.x_rate_ch1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.x_rate_MouseDown);
            this.x_rate_ch1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.x_rate_MouseUp);
            this.x_rate_ch1.Scroll += new System.EventHandler(this.x_rate_Scroll);
            // 
            // x_rate_lable
            // 
            this.x_rate_lable.AutoSize = true;
            this.x_rate_lable.Location = new System.Drawing.Point(6, 26);
            this.x_rate_lable.Name = "x_rate_lable";
            this.x_rate_lable.Text = "Time/div";
            // 
            // terminal1
            // 
            this.terminal1.Controls.Add(this.x1);
            this.terminal1.Controls.Add(this.label13);
            this.terminal1.Controls.Add(this.x2);
            this.terminal1.Controls.Add(this.label14);
            this.terminal1.Controls.Add(this.x3);
            this.terminal1.Controls.Add(this.label15);
            this.terminal1.Controls.Add(this.x4);
            this.terminal1.Controls.Add(this.label16);
            this.terminal1.Controls.Add(this.x5);
            this.terminal1.Controls.Add(this.label17);
            this.terminal1.Controls.Add(this.x6);
            this.terminal1.Controls.Add(this.label18);
            this.terminal1.Controls.Add(this.x7);
            this.terminal1.Controls.Add(this.label19);
            this.terminal1.Controls.Add(this.x8);
            this.terminal1.Controls.Add(this.label20);
            this.terminal1.Controls.Add(this.fwd);
            this.terminal1.Controls.Add(this.label21);
            this.terminal1.Controls.Add(this.rev_1);
            this.terminal1.Controls.Add(this.label22);
            this.terminal1.Controls.Add(this.y1);
            this.terminal1.Controls.Add(this.label23);
            this.terminal1.Controls.Add(this.y2);
            this.terminal1.Controls.Add(this.label24);
            this.terminal1.Controls.Add(this.rc);
            this.terminal1.Controls.Add(this.label25);
            this.terminal1.Location = new System.Drawing.Point(508, 126);
            this.terminal1.Name = "terminal1";
            this.terminal1.Size = new System.Drawing.Size(255, 150);
            this.terminal1.TabStop = false;
            this.terminal1.Text = "端子";
            // 
            // x1
            // 
            this.x1.AutoSize = true;
            this.x1.Location = new System.Drawing.Point(8, 22);
            this.x1.Name = "x1";
            this.x1.ForeColor = System.Drawing.Color.OrangeRed;
            this.x1.Text = "●";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(26, 22);
            this.label13.Name = "label13";
            this.label13.Text = "X1";
            // 
            // x2
            // 
            this.x2.AutoSize = true;
            this.x2.Location = new System.Drawing.Point(70, 22);
            this.x2.Name = "x2";
            this.x2.ForeColor = System.Drawing.Color.OrangeRed;
            this.x2.Text = "●";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(88, 22);
            this.label14.Name = "label14";
            this.label14.Text = "X2";
            // 
            // x3
            // 
            this.x3.AutoSize = true;
            this.x3.Location = new System.Drawing.Point(132, 22);
            this.x3.Name = "x3";
            this.x3.ForeColor = System.Drawing.Color.OrangeRed;
            this.x3.Text = "●";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(150, 22);
            this.label15.Name = "label15";
            this.label15.Text = "X3";
            // 
            // x4
            // 
            this.x4.AutoSize = true;
            this.x4.Location = new System.Drawing.Point(194, 22);
            this.x4.Name = "x4";
            this.x4.ForeColor = System.Drawing.Color.OrangeRed;
            this.x4.Text = "●";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(212, 22);
            this.label16.Name = "label16";
            this.label16.Text = "X4";
            // 
            // x5
            // 
            this.x5.AutoSize = true;
            this.x5.Location = new System.Drawing.Point(8, 52);
            this.x5.Name = "x5";
            this.x5.ForeColor = System.Drawing.Color.OrangeRed;
            this.x5.Text = "●";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(26, 52);
            this.label17.Name = "label17";
            this.label17.Text = "X5";
            // 
            // x6
            // 
            this.x6.AutoSize = true;
            this.x6.Location = new System.Drawing.Point(70, 52);
            this.x6.Name = "x6";
            this.x6.ForeColor = System.Drawing.Color.OrangeRed;
            this.x6.Text = "●";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(88, 52);
            this.label18.Name = "label18";
            this.label18.Text = "X6";
            // 
            // x7
            // 
            this.x7.AutoSize = true;
            this.x7.Location = new System.Drawing.Point(132, 52);
            this.x7.Name = "x7";
            this.x7.ForeColor = System.Drawing.Color.OrangeRed;
            this.x7.Text = "●";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(150, 52);
            this.label19.Name = "label19";
            this.label19.Text = "X7";
            // 
            // x8
            // 
            this.x8.AutoSize = true;
            this.x8.Location = new System.Drawing.Point(194, 52);
            this.x8.Name = "x8";
            this.x8.ForeColor = System.Drawing.Color.OrangeRed;
            this.x8.Text = "●";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(212, 52);
            this.label20.Name = "label20";
            this.label20.Text = "X8";
            // 
            // fwd
            // 
            this.fwd.AutoSize = true;
            this.fwd.Location = new System.Drawing.Point(8, 82);
            this.fwd.Name = "fwd";
            this.fwd.ForeColor = System.Drawing.Color.OrangeRed;
            this.fwd.Text = "●";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(26, 82);
            this.label21.Name = "label21";
            this.label21.Text = "FWD";
            // 
            // rev_1
            // 
            this.rev_1.AutoSize = true;
            this.rev_1.Location = new System.Drawing.Point(70, 82);
            this.rev_1.Name = "rev_1";
            this.rev_1.ForeColor = System.Drawing.Color.OrangeRed;
            this.rev_1.Text = "●";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(88, 82);
            this.label22.Name = "label22";
            this.label22.Text = "REV";
            // 
            // y1
            // 
            this.y1.AutoSize = true;
            this.y1.Location = new System.Drawing.Point(132, 82);
            this.y1.Name = "y1";
            this.y1.ForeColor = System.Drawing.Color.OrangeRed;
            this.y1.Text = "●";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(150, 82);
            this.label23.Name = "label23";
            this.label23.Text = "Y1";
            // 
            // y2
            // 
            this.y2.AutoSize = true;
            this.y2.Location = new System.Drawing.Point(194, 82);
            this.y2.Name = "y2";
            this.y2.ForeColor = System.Drawing.Color.OrangeRed;
            this.y2.Text = "●";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(212, 82);
            this.label24.Name = "label24";
            this.label24.Text = "Y2";
            // 
            // rc
            // 
            this.rc.AutoSize = true;
            this.rc.Location = new System.Drawing.Point(8, 112);
            this.rc.Name = "rc";
            this.rc.ForeColor = System.Drawing.Color.OrangeRed;
            this.rc.Text = "●";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(26, 112);
            this.label25.Name = "label25";
            this.label25.Text = "RC";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.xinghao);
            this.panel2.Controls.Add(this.jixing);
            this.panel2.Controls.Add(this.mingl_tongdao);
            this.panel2.Controls.Add(this.pinlv_tongdao);
            this.panel2.Location = new System.Drawing.Point(508, 280);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(255, 120);
            this.panel2.TabIndex = 5;
            // 
            // xinghao
            // 
            this.xinghao.AutoSize = true;
            this.xinghao.Location = new System.Drawing.Point(4, 6);
            this.xinghao.Name = "xinghao";
            this.xinghao.Text = "从机  型号  :";
            // 
            // jixing
            // 
            this.jixing.AutoSize = true;
            this.jixing.Location = new System.Drawing.Point(4, 34);
            this.jixing.Name = "jixing";
            this.jixing.Text = "变频器机型  :";
            // 
            // mingl_tongdao
            // 
            this.mingl_tongdao.AutoSize = true;
            this.mingl_tongdao.Location = new System.Drawing.Point(4, 62);
            this.mingl_tongdao.Name = "mingl_tongdao";
            this.mingl_tongdao.Text = "命令给定通道:";
            // 
            // pinlv_tongdao
            // 
            this.pinlv_tongdao.AutoSize = true;
            this.pinlv_tongdao.Location = new System.Drawing.Point(4, 90);
            this.pinlv_tongdao.Name = "pinlv_tongdao";
            this.pinlv_tongdao.Text = "频率给定通道:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ch1);
            this.groupBox2.Controls.Add(this.y_start_lable);
            this.groupBox2.Controls.Add(this.y_start_ch1);
            this.groupBox2.Controls.Add(this.y_rate_lable);
            this.groupBox2.Controls.Add(this.y_rate_ch1);
            this.groupBox2.Controls.Add(this.y_rate_ch1_base);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.x_start_ch1);
            this.groupBox2.Location = new System.Drawing.Point(3, 408);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(188, 188);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CH1";
            // 
            // ch1
            // 
            this.ch1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch1.FormattingEnabled = true;
            this.ch1.Location = new System.Drawing.Point(6, 20);
            this.ch1.Name = "ch1";
            this.ch1.Size = new System.Drawing.Size(176, 23);
            this.ch1.SelectedIndexChanged += new System.EventHandler(this.ch1_SelectedIndexChanged);
            // 
            // y_start_lable
            // 
            this.y_start_lable.AutoSize = true;
            this.y_start_lable.Location = new System.Drawing.Point(4, 60);
            this.y_start_lable.Name = "y_start_lable";
            this.y_start_lable.Text = "Y0";
            // 
            // y_start_ch1
            // 
            this.y_start_ch1.AutoSize = false;
            this.y_start_ch1.Location = new System.Drawing.Point(40, 52);
            this.y_start_ch1.Maximum = 400;
            this.y_start_ch1.Name = "y_start_ch1";
            this.y_start_ch1.Size = new System.Drawing.Size(144, 32);
            this.y_start_ch1.TickFrequency = 50;
            this.y_start_ch1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.y_start_MouseDown);
            this.y_start_ch1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.y_start_MouseUp);
            this.y_start_ch1.Scroll += new System.EventHandler(this.y_start_Scroll);
            // 
            // y_rate_lable
            // 
            this.y_rate_lable.AutoSize = true;
            this.y_rate_lable.Location = new System.Drawing.Point(4, 102);
            this.y_rate_lable.Name = "y_rate_lable";
            this.y_rate_lable.Text = "Y/div";
            // 
            // y_rate_ch1
            // 
            this.y_rate_ch1.AutoSize = false;
            this.y_rate_ch1.Location = new System.Drawing.Point(40, 94);
            this.y_rate_ch1.Maximum = 100;
            this.y_rate_ch1.Name = "y_rate_ch1";
            this.y_rate_ch1.Size = new System.Drawing.Size(90, 32);
            this.y_rate_ch1.TickFrequency = 10;
            this.y_rate_ch1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.y_rate_MouseDown);
            this.y_rate_ch1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.y_rate_MouseUp);
            this.y_rate_ch1.Scroll += new System.EventHandler(this.y_rate_Scroll);
            // 
            // y_rate_ch1_base
            // 
            this.y_rate_ch1_base.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000"});
            this.y_rate_ch1_base.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.y_rate_ch1_base.FormattingEnabled = true;
            this.y_rate_ch1_base.Location = new System.Drawing.Point(132, 98);
            this.y_rate_ch1_base.Name = "y_rate_ch1_base";
            this.y_rate_ch1_base.Size = new System.Drawing.Size(52, 23);
            this.y_rate_ch1_base.SelectedIndexChanged += new System.EventHandler(this.y_rate_ch1_base_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 144);
            this.label5.Name = "label5";
            this.label5.Text = "X0";
            // 
            // x_start_ch1
            // 
            this.x_start_ch1.AutoSize = false;
            this.x_start_ch1.Location = new System.Drawing.Point(40, 136);
            this.x_start_ch1.Maximum = 100;
            this.x_start_ch1.Name = "x_start_ch1";
            this.x_start_ch1.Size = new System.Drawing.Size(144, 32);
            this.x_start_ch1.TickFrequency = 10;
            this.x_start_ch1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.x_start_ch1_MouseUp);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ch2);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.y_start_ch2);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.y_rate_ch2);
            this.groupBox4.Controls.Add(this.y_rate_ch2_base);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.x_start_ch2);
            this.groupBox4.Location = new System.Drawing.Point(194, 408);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(188, 188);
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "CH2";
            // 
            // ch2
            // 
            this.ch2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch2.FormattingEnabled = true;
            this.ch2.Location = new System.Drawing.Point(6, 20);
            this.ch2.Name = "ch2";
            this.ch2.Size = new System.Drawing.Size(176, 23);
            this.ch2.SelectedIndexChanged += new System.EventHandler(this.ch2_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 60);
            this.label7.Name = "label7";
            this.label7.Text = "Y0";
            // 
            // y_start_ch2
            // 
            this.y_start_ch2.AutoSize = false;
            this.y_start_ch2.Location = new System.Drawing.Point(40, 52);
            this.y_start_ch2.Maximum = 400;
            this.y_start_ch2.Name = "y_start_ch2";
            this.y_start_ch2.Size = new System.Drawing.Size(144, 32);
            this.y_start_ch2.TickFrequency = 50;
            this.y_start_ch2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.y_start_ch2_MouseDown);
            this.y_start_ch2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.y_start_ch2_MouseUp);
            this.y_start_ch2.Scroll += new System.EventHandler(this.y_start_ch2_Scroll);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 102);
            this.label9.Name = "label9";
            this.label9.Text = "Y/div";
            // 
            // y_rate_ch2
            // 
            this.y_rate_ch2.AutoSize = false;
            this.y_rate_ch2.Location = new System.Drawing.Point(40, 94);
            this.y_rate_ch2.Maximum = 100;
            this.y_rate_ch2.Name = "y_rate_ch2";
            this.y_rate_ch2.Size = new System.Drawing.Size(90, 32);
            this.y_rate_ch2.TickFrequency = 10;
            this.y_rate_ch2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.y_rate_ch2_MouseDown);
            this.y_rate_ch2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.y_rate_ch2_MouseUp);
            this.y_rate_ch2.Scroll += new System.EventHandler(this.y_rate_ch2_Scroll);
            // 
            // y_rate_ch2_base
            // 
            this.y_rate_ch2_base.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000"});
            this.y_rate_ch2_base.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.y_rate_ch2_base.FormattingEnabled = true;
            this.y_rate_ch2_base.Location = new System.Drawing.Point(132, 98);
            this.y_rate_ch2_base.Name = "y_rate_ch2_base";
            this.y_rate_ch2_base.Size = new System.Drawing.Size(52, 23);
            this.y_rate_ch2_base.SelectedIndexChanged += new System.EventHandler(this.y_rate_ch2_base_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 144);
            this.label8.Name = "label8";
            this.label8.Text = "X0";
            // 
            // x_start_ch2
            // 
            this.x_start_ch2.AutoSize = false;
            this.x_start_ch2.Location = new System.Drawing.Point(40, 136);
            this.x_start_ch2.Maximum = 100;
            this.x_start_ch2.Name = "x_start_ch2";
            this.x_start_ch2.Size = new System.Drawing.Size(144, 32);
            this.x_start_ch2.TickFrequency = 10;
            this.x_start_ch2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.x_start_ch2_MouseUp);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ch3);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.y_start_ch3);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.y_rate_ch3);
            this.groupBox3.Controls.Add(this.y_rate_ch3_base);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.x_start_ch3);
            this.groupBox3.Location = new System.Drawing.Point(385, 408);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(188, 188);
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "CH3";
            // 
            // ch3
            // 
            this.ch3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch3.FormattingEnabled = true;
            this.ch3.Location = new System.Drawing.Point(6, 20);
            this.ch3.Name = "ch3";
            this.ch3.Size = new System.Drawing.Size(176, 23);
            this.ch3.SelectedIndexChanged += new System.EventHandler(this.ch3_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 60);
            this.label1.Name = "label1";
            this.label1.Text = "Y0";
            // 
            // y_start_ch3
            // 
            this.y_start_ch3.AutoSize = false;
            this.y_start_ch3.Location = new System.Drawing.Point(40, 52);
            this.y_start_ch3.Maximum = 400;
            this.y_start_ch3.Name = "y_start_ch3";
            this.y_start_ch3.Size = new System.Drawing.Size(144, 32);
            this.y_start_ch3.TickFrequency = 50;
            this.y_start_ch3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.y_start_ch3_MouseDown);
            this.y_start_ch3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.y_start_ch3_MouseUp);
            this.y_start_ch3.Scroll += new System.EventHandler(this.y_start_ch3_Scroll);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 102);
            this.label6.Name = "label6";
            this.label6.Text = "Y/div";
            // 
            // y_rate_ch3
            // 
            this.y_rate_ch3.AutoSize = false;
            this.y_rate_ch3.Location = new System.Drawing.Point(40, 94);
            this.y_rate_ch3.Maximum = 100;
            this.y_rate_ch3.Name = "y_rate_ch3";
            this.y_rate_ch3.Size = new System.Drawing.Size(90, 32);
            this.y_rate_ch3.TickFrequency = 10;
            this.y_rate_ch3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.y_rate_ch3_MouseDown);
            this.y_rate_ch3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.y_rate_ch3_MouseUp);
            this.y_rate_ch3.Scroll += new System.EventHandler(this.y_rate_ch3_Scroll);
            // 
            // y_rate_ch3_base
            // 
            this.y_rate_ch3_base.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000"});
            this.y_rate_ch3_base.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.y_rate_ch3_base.FormattingEnabled = true;
            this.y_rate_ch3_base.Location = new System.Drawing.Point(132, 98);
            this.y_rate_ch3_base.Name = "y_rate_ch3_base";
            this.y_rate_ch3_base.Size = new System.Drawing.Size(52, 23);
            this.y_rate_ch3_base.SelectedIndexChanged += new System.EventHandler(this.y_rate_ch3_base_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 144);
            this.label28.Name = "label28";
            this.label28.Text = "X0";
            // 
            // x_start_ch3
            // 
            this.x_start_ch3.AutoSize = false;
            this.x_start_ch3.Location = new System.Drawing.Point(40, 136);
            this.x_start_ch3.Maximum = 100;
            this.x_start_ch3.Name = "x_start_ch3";
            this.x_start_ch3.Size = new System.Drawing.Size(144, 32);
            this.x_start_ch3.TickFrequency = 10;
            this.x_start_ch3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.x_start_ch3_MouseUp);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ch4);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.y_start_ch4);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.y_rate_ch4);
            this.groupBox5.Controls.Add(this.y_rate_ch4_base);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.x_start_ch4);
            this.groupBox5.Location = new System.Drawing.Point(576, 408);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(188, 188);
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "CH4";
            // 
            // ch4
            // 
            this.ch4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch4.FormattingEnabled = true;
            this.ch4.Location = new System.Drawing.Point(6, 20);
            this.ch4.Name = "ch4";
            this.ch4.Size = new System.Drawing.Size(176, 23);
            this.ch4.SelectedIndexChanged += new System.EventHandler(this.ch4_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 60);
            this.label10.Name = "label10";
            this.label10.Text = "Y0";
            // 
            // y_start_ch4
            // 
            this.y_start_ch4.AutoSize = false;
            this.y_start_ch4.Location = new System.Drawing.Point(40, 52);
            this.y_start_ch4.Maximum = 400;
            this.y_start_ch4.Name = "y_start_ch4";
            this.y_start_ch4.Size = new System.Drawing.Size(144, 32);
            this.y_start_ch4.TickFrequency = 50;
            this.y_start_ch4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.y_start_ch4_MouseDown);
            this.y_start_ch4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.y_start_ch4_MouseUp);
            this.y_start_ch4.Scroll += new System.EventHandler(this.y_start_ch4_Scroll);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 102);
            this.label12.Name = "label12";
            this.label12.Text = "Y/div";
            // 
            // y_rate_ch4
            // 
            this.y_rate_ch4.AutoSize = false;
            this.y_rate_ch4.Location = new System.Drawing.Point(40, 94);
            this.y_rate_ch4.Maximum = 100;
            this.y_rate_ch4.Name = "y_rate_ch4";
            this.y_rate_ch4.Size = new System.Drawing.Size(90, 32);
            this.y_rate_ch4.TickFrequency = 10;
            this.y_rate_ch4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.y_rate_ch4_MouseDown);
            this.y_rate_ch4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.y_rate_ch4_MouseUp);
            this.y_rate_ch4.Scroll += new System.EventHandler(this.y_rate_ch4_Scroll);
            // 
            // y_rate_ch4_base
            // 
            this.y_rate_ch4_base.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000"});
            this.y_rate_ch4_base.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.y_rate_ch4_base.FormattingEnabled = true;
            this.y_rate_ch4_base.Location = new System.Drawing.Point(132, 98);
            this.y_rate_ch4_base.Name = "y_rate_ch4_base";
            this.y_rate_ch4_base.Size = new System.Drawing.Size(52, 23);
            this.y_rate_ch4_base.SelectedIndexChanged += new System.EventHandler(this.y_rate_ch4_base_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 144);
            this.label11.Name = "label11";
            this.label11.Text = "X0";
            // 
            // x_start_ch4
            // 
            this.x_start_ch4.AutoSize = false;
            this.x_start_ch4.Location = new System.Drawing.Point(40, 136);
            this.x_start_ch4.Maximum = 100;
            this.x_start_ch4.Name = "x_start_ch4";
            this.x_start_ch4.Size = new System.Drawing.Size(144, 32);
            this.x_start_ch4.TickFrequency = 10;
            this.x_start_ch4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.x_start_ch4_MouseUp);
            // 
            // error
            // 
            this.error.Controls.Add(this.guzchax);
            this.error.Location = new System.Drawing.Point(4, 25);
            this.error.Name = "error";
            this.error.Padding = new System.Windows.Forms.Padding(3);
            this.error.Size = new System.Drawing.Size(768, 600);
            this.error.Text = "故障查询";
            this.error.UseVisualStyleBackColor = true;
            // 
            // guzchax
            // 
            this.guzchax.Controls.Add(this.errcode_lable);
            this.guzchax.Controls.Add(this.errcode);
            this.guzchax.Controls.Add(this.errcause_lable);
            this.guzchax.Controls.Add(this.err_causion);
            this.guzchax.Controls.Add(this.err_solve);
            this.guzchax.Controls.Add(this.err_resolvent);
            this.guzchax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guzchax.Location = new System.Drawing.Point(3, 3);
            this.guzchax.Name = "guzchax";
            this.guzchax.Size = new System.Drawing.Size(762, 594);
            this.guzchax.TabStop = false;
            this.guzchax.Text = "故障查询";
            // 
            // errcode_lable
            // 
            this.errcode_lable.AutoSize = true;
            this.errcode_lable.Location = new System.Drawing.Point(10, 28);
            this.errcode_lable.Name = "errcode_lable";
            this.errcode_lable.Text = "故障代码：";
            // 
            // errcode
            // 
            this.errcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errcode.FormattingEnabled = true;
            this.errcode.Location = new System.Drawing.Point(110, 24);
            this.errcode.Name = "errcode";
            this.errcode.Size = new System.Drawing.Size(220, 23);
            this.errcode.SelectedIndexChanged += new System.EventHandler(this.errcode_SelectedIndexChanged);
            // 
            // errcause_lable
            // 
            this.errcause_lable.AutoSize = true;
            this.errcause_lable.Location = new System.Drawing.Point(10, 62);
            this.errcause_lable.Name = "errcause_lable";
            this.errcause_lable.Text = "故障原因：";
            // 
            // err_causion
            // 
            this.err_causion.Location = new System.Drawing.Point(10, 82);
            this.err_causion.Name = "err_causion";
            this.err_causion.Size = new System.Drawing.Size(740, 220);
            this.err_causion.Multiline = true;
            this.err_causion.ReadOnly = true;
            this.err_causion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // err_solve
            // 
            this.err_solve.AutoSize = true;
            this.err_solve.Location = new System.Drawing.Point(10, 312);
            this.err_solve.Name = "err_solve";
            this.err_solve.Text = "解决对策：";
            // 
            // err_resolvent
            // 
            this.err_resolvent.Location = new System.Drawing.Point(10, 332);
            this.err_resolvent.Name = "err_resolvent";
            this.err_resolvent.Size = new System.Drawing.Size(740, 220);
            this.err_resolvent.Multiline = true;
            this.err_resolvent.ReadOnly = true;
            this.err_resolvent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // batchedit
            // 
            this.batchedit.Controls.Add(this.dgv_batchedit);
            this.batchedit.Location = new System.Drawing.Point(4, 25);
            this.batchedit.Name = "batchedit";
            this.batchedit.Padding = new System.Windows.Forms.Padding(3);
            this.batchedit.Size = new System.Drawing.Size(768, 600);
            this.batchedit.Text = "批量编辑";
            this.batchedit.UseVisualStyleBackColor = true;
            // 
            // dgv_batchedit
            // 
            this.dgv_batchedit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.funcid,
            this.funcvalue,
            this.funcmessage,
            this.funcrange,
            this.funcminset,
            this.funcdefault,
            this.funcenable});
            this.dgv_batchedit.AllowUserToAddRows = false;
            this.dgv_batchedit.AllowUserToDeleteRows = false;
            this.dgv_batchedit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_batchedit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_batchedit.Location = new System.Drawing.Point(3, 3);
            this.dgv_batchedit.Name = "dgv_batchedit";
            this.dgv_batchedit.RowTemplate.Height = 23;
            this.dgv_batchedit.Size = new System.Drawing.Size(760, 590);
            this.dgv_batchedit.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_batchedit_CellMouseLeave);
            // 
            // funcid
            // 
            this.funcid.DataPropertyName = "func_id";
            this.funcid.HeaderText = "功能码";
            this.funcid.Name = "funcid";
            this.funcid.ReadOnly = true;
            this.funcid.Width = 60;
            // 
            // funcvalue
            // 
            this.funcvalue.DataPropertyName = "func_value";
            this.funcvalue.HeaderText = "参数值";
            this.funcvalue.Name = "funcvalue";
            this.funcvalue.Width = 100;
            // 
            // funcmessage
            // 
            this.funcmessage.DataPropertyName = "func_message";
            this.funcmessage.HeaderText = "名称";
            this.funcmessage.Name = "funcmessage";
            this.funcmessage.ReadOnly = true;
            this.funcmessage.Width = 200;
            // 
            // funcrange
            // 
            this.funcrange.DataPropertyName = "func_range";
            this.funcrange.HeaderText = "设定范围";
            this.funcrange.Name = "funcrange";
            this.funcrange.ReadOnly = true;
            this.funcrange.Width = 120;
            // 
            // funcminset
            // 
            this.funcminset.DataPropertyName = "func_minset";
            this.funcminset.HeaderText = "最小单位";
            this.funcminset.Name = "funcminset";
            this.funcminset.ReadOnly = true;
            this.funcminset.Width = 70;
            // 
            // funcdefault
            // 
            this.funcdefault.DataPropertyName = "func_default";
            this.funcdefault.HeaderText = "出厂值";
            this.funcdefault.Name = "funcdefault";
            this.funcdefault.ReadOnly = true;
            this.funcdefault.Width = 70;
            // 
            // funcenable
            // 
            this.funcenable.DataPropertyName = "func_enable";
            this.funcenable.HeaderText = "更改";
            this.funcenable.Name = "funcenable";
            this.funcenable.ReadOnly = true;
            this.funcenable.Width = 50;
            // 
            // control
            // 
            this.control.Controls.Add(this.panel1);
            this.control.Location = new System.Drawing.Point(4, 25);
            this.control.Name = "control";
            this.control.Padding = new System.Windows.Forms.Padding(3);
            this.control.Size = new System.Drawing.Size(768, 600);
            this.control.Text = "控制";
            this.control.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.invertercontrol);
            this.panel1.Controls.Add(this.run_status_group);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(762, 594);
            this.panel1.TabIndex = 0;
            // 
            // invertercontrol
            // 
            this.invertercontrol.Controls.Add(this.frequencyset);
            this.invertercontrol.Controls.Add(this.simulate);
            this.invertercontrol.Controls.Add(this.controlcommandset);
            this.invertercontrol.Location = new System.Drawing.Point(6, 6);
            this.invertercontrol.Name = "invertercontrol";
            this.invertercontrol.Size = new System.Drawing.Size(480, 440);
            this.invertercontrol.TabStop = false;
            this.invertercontrol.Text = "变频器控制";
            // 
            // frequencyset
            // 
            this.frequencyset.Controls.Add(this.frequency);
            this.frequencyset.Controls.Add(this.frequenset);
            this.frequencyset.Controls.Add(this.label2);
            this.frequencyset.Controls.Add(this.DownLoadFC);
            this.frequencyset.Location = new System.Drawing.Point(10, 22);
            this.frequencyset.Name = "frequencyset";
            this.frequencyset.Size = new System.Drawing.Size(460, 64);
            this.frequencyset.TabStop = false;
            this.frequencyset.Text = "频率设定";
            // 
            // frequency
            // 
            this.frequency.AutoSize = true;
            this.frequency.Location = new System.Drawing.Point(10, 28);
            this.frequency.Name = "frequency";
            this.frequency.Text = "运行频率：";
            // 
            // frequenset
            // 
            this.frequenset.Location = new System.Drawing.Point(120, 24);
            this.frequenset.Name = "frequenset";
            this.frequenset.Size = new System.Drawing.Size(120, 23);
            this.frequenset.Text = "50.00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(246, 28);
            this.label2.Name = "label2";
            this.label2.Text = "Hz";
            // 
            // DownLoadFC
            // 
            this.DownLoadFC.Location = new System.Drawing.Point(330, 22);
            this.DownLoadFC.Name = "DownLoadFC";
            this.DownLoadFC.Size = new System.Drawing.Size(100, 28);
            this.DownLoadFC.Text = "下载";
            this.DownLoadFC.UseVisualStyleBackColor = true;
            this.DownLoadFC.Click += new System.EventHandler(this.DownLoadFC_Click);
            // 
            // simulate
            // 
            this.simulate.Controls.Add(this.dummyterminalset);
            this.simulate.Location = new System.Drawing.Point(10, 92);
            this.simulate.Name = "simulate";
            this.simulate.Size = new System.Drawing.Size(460, 150);
            this.simulate.TabStop = false;
            this.simulate.Text = "模拟";
            // 
            // dummyterminalset
            // 
            this.dummyterminalset.Controls.Add(this.dbit0);
            this.dummyterminalset.Controls.Add(this.dbit0s);
            this.dummyterminalset.Controls.Add(this.dbit1);
            this.dummyterminalset.Controls.Add(this.dbit1s);
            this.dummyterminalset.Controls.Add(this.dbit2);
            this.dummyterminalset.Controls.Add(this.dbit2s);
            this.dummyterminalset.Controls.Add(this.downloaddt);
            this.dummyterminalset.Location = new System.Drawing.Point(10, 20);
            this.dummyterminalset.Name = "dummyterminalset";
            this.dummyterminalset.Size = new System.Drawing.Size(440, 120);
            this.dummyterminalset.TabStop = false;
            this.dummyterminalset.Text = "虚拟端子设定";
            // 
            // dbit0
            // 
            this.dbit0.AutoSize = true;
            this.dbit0.Location = new System.Drawing.Point(10, 26);
            this.dbit0.Name = "dbit0";
            this.dbit0.Text = "启停控制";
            // 
            // dbit0s
            // 
            this.dbit0s.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.dbit0s.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dbit0s.FormattingEnabled = true;
            this.dbit0s.Location = new System.Drawing.Point(110, 22);
            this.dbit0s.Name = "dbit0s";
            this.dbit0s.Size = new System.Drawing.Size(150, 23);
            // 
            // dbit1
            // 
            this.dbit1.AutoSize = true;
            this.dbit1.Location = new System.Drawing.Point(10, 56);
            this.dbit1.Name = "dbit1";
            this.dbit1.Text = "运行方向";
            // 
            // dbit1s
            // 
            this.dbit1s.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.dbit1s.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dbit1s.FormattingEnabled = true;
            this.dbit1s.Location = new System.Drawing.Point(110, 52);
            this.dbit1s.Name = "dbit1s";
            this.dbit1s.Size = new System.Drawing.Size(150, 23);
            // 
            // dbit2
            // 
            this.dbit2.AutoSize = true;
            this.dbit2.Location = new System.Drawing.Point(10, 86);
            this.dbit2.Name = "dbit2";
            this.dbit2.Text = "故障复位";
            // 
            // dbit2s
            // 
            this.dbit2s.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.dbit2s.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dbit2s.FormattingEnabled = true;
            this.dbit2s.Location = new System.Drawing.Point(110, 82);
            this.dbit2s.Name = "dbit2s";
            this.dbit2s.Size = new System.Drawing.Size(150, 23);
            // 
            // downloaddt
            // 
            this.downloaddt.Location = new System.Drawing.Point(330, 50);
            this.downloaddt.Name = "downloaddt";
            this.downloaddt.Size = new System.Drawing.Size(100, 28);
            this.downloaddt.Text = "下载";
            this.downloaddt.UseVisualStyleBackColor = true;
            this.downloaddt.Click += new System.EventHandler(this.downloaddt_Click);
            // 
            // controlcommandset
            // 
            this.controlcommandset.Controls.Add(this.run);
            this.controlcommandset.Controls.Add(this.rev);
            this.controlcommandset.Controls.Add(this.stop);
            this.controlcommandset.Controls.Add(this.freedomstop);
            this.controlcommandset.Controls.Add(this.errstop);
            this.controlcommandset.Controls.Add(this.reset);
            this.controlcommandset.Controls.Add(this.cmdmessage);
            this.controlcommandset.Location = new System.Drawing.Point(10, 248);
            this.controlcommandset.Name = "controlcommandset";
            this.controlcommandset.Size = new System.Drawing.Size(460, 180);
            this.controlcommandset.TabStop = false;
            this.controlcommandset.Text = "控制命令";
            // 
            // run
            // 
            this.run.Location = new System.Drawing.Point(14, 26);
            this.run.Name = "run";
            this.run.Size = new System.Drawing.Size(130, 34);
            this.run.Text = "正转";
            this.run.UseVisualStyleBackColor = true;
            this.run.Click += new System.EventHandler(this.run_Click);
            // 
            // rev
            // 
            this.rev.Location = new System.Drawing.Point(162, 26);
            this.rev.Name = "rev";
            this.rev.Size = new System.Drawing.Size(130, 34);
            this.rev.Text = "反转";
            this.rev.UseVisualStyleBackColor = true;
            this.rev.Click += new System.EventHandler(this.rev_Click);
            // 
            // stop
            // 
            this.stop.Location = new System.Drawing.Point(310, 26);
            this.stop.Name = "stop";
            this.stop.Size = new System.Drawing.Size(130, 34);
            this.stop.Text = "停机";
            this.stop.UseVisualStyleBackColor = true;
            this.stop.Click += new System.EventHandler(this.stop_Click);
            // 
            // freedomstop
            // 
            this.freedomstop.Location = new System.Drawing.Point(14, 70);
            this.freedomstop.Name = "freedomstop";
            this.freedomstop.Size = new System.Drawing.Size(130, 34);
            this.freedomstop.Text = "自由停机";
            this.freedomstop.UseVisualStyleBackColor = true;
            this.freedomstop.Click += new System.EventHandler(this.freedomstop_Click);
            // 
            // errstop
            // 
            this.errstop.Location = new System.Drawing.Point(162, 70);
            this.errstop.Name = "errstop";
            this.errstop.Size = new System.Drawing.Size(130, 34);
            this.errstop.Text = "故障停机";
            this.errstop.UseVisualStyleBackColor = true;
            this.errstop.Click += new System.EventHandler(this.errstop_Click);
            // 
            // reset
            // 
            this.reset.Location = new System.Drawing.Point(310, 70);
            this.reset.Name = "reset";
            this.reset.Size = new System.Drawing.Size(130, 34);
            this.reset.Text = "复位";
            this.reset.UseVisualStyleBackColor = true;
            this.reset.Click += new System.EventHandler(this.reset_Click);
            // 
            // cmdmessage
            // 
            this.cmdmessage.AutoSize = true;
            this.cmdmessage.Location = new System.Drawing.Point(14, 124);
            this.cmdmessage.Name = "cmdmessage";
            this.cmdmessage.Text = "命令经通讯口发送到变频器";
            // 
            // run_status_group
            // 
            this.run_status_group.Controls.Add(this.status_fwd);
            this.run_status_group.Controls.Add(this.zhengzhuan);
            this.run_status_group.Controls.Add(this.status_ready);
            this.run_status_group.Controls.Add(this.zhunbei);
            this.run_status_group.Controls.Add(this.status_run);
            this.run_status_group.Controls.Add(this.yunxing);
            this.run_status_group.Controls.Add(this.status_normal);
            this.run_status_group.Controls.Add(this.zhengchang);
            this.run_status_group.Controls.Add(this.status_lu);
            this.run_status_group.Controls.Add(this.qianya);
            this.run_status_group.Controls.Add(this.status_jog);
            this.run_status_group.Controls.Add(this.diandong);
            this.run_status_group.Controls.Add(this.status_bihuan);
            this.run_status_group.Controls.Add(this.bihuan);
            this.run_status_group.Controls.Add(this.status_plc);
            this.run_status_group.Controls.Add(this.plc);
            this.run_status_group.Controls.Add(this.status_duoduan);
            this.run_status_group.Controls.Add(this.duoduan);
            this.run_status_group.Controls.Add(this.status_baip);
            this.run_status_group.Controls.Add(this.baipin);
            this.run_status_group.Controls.Add(this.status_normalrun);
            this.run_status_group.Controls.Add(this.putong);
            this.run_status_group.Location = new System.Drawing.Point(495, 6);
            this.run_status_group.Name = "run_status_group";
            this.run_status_group.Size = new System.Drawing.Size(260, 440);
            this.run_status_group.TabStop = false;
            this.run_status_group.Text = "运行状态";
            // 
            // status_fwd
            // 
            this.status_fwd.AutoSize = true;
            this.status_fwd.Location = new System.Drawing.Point(20, 28);
            this.status_fwd.Name = "status_fwd";
            this.status_fwd.ForeColor = System.Drawing.Color.OrangeRed;
            this.status_fwd.Text = "●";
            // 
            // zhengzhuan
            // 
            this.zhengzhuan.AutoSize = true;
            this.zhengzhuan.Location = new System.Drawing.Point(48, 28);
            this.zhengzhuan.Name = "zhengzhuan";
            this.zhengzhuan.Text = "正转";
            // 
            // status_ready
            // 
            this.status_ready.AutoSize = true;
            this.status_ready.Location = new System.Drawing.Point(20, 64);
            this.status_ready.Name = "status_ready";
            this.status_ready.ForeColor = System.Drawing.Color.OrangeRed;
            this.status_ready.Text = "●";
            // 
            // zhunbei
            // 
            this.zhunbei.AutoSize = true;
            this.zhunbei.Location = new System.Drawing.Point(48, 64);
            this.zhunbei.Name = "zhunbei";
            this.zhunbei.Text = "准备";
            // 
            // status_run
            // 
            this.status_run.AutoSize = true;
            this.status_run.Location = new System.Drawing.Point(20, 100);
            this.status_run.Name = "status_run";
            this.status_run.ForeColor = System.Drawing.Color.OrangeRed;
            this.status_run.Text = "●";
            // 
            // yunxing
            // 
            this.yunxing.AutoSize = true;
            this.yunxing.Location = new System.Drawing.Point(48, 100);
            this.yunxing.Name = "yunxing";
            this.yunxing.Text = "运行";
            // 
            // status_normal
            // 
            this.status_normal.AutoSize = true;
            this.status_normal.Location = new System.Drawing.Point(20, 136);
            this.status_normal.Name = "status_normal";
            this.status_normal.ForeColor = System.Drawing.Color.OrangeRed;
            this.status_normal.Text = "●";
            // 
            // zhengchang
            // 
            this.zhengchang.AutoSize = true;
            this.zhengchang.Location = new System.Drawing.Point(48, 136);
            this.zhengchang.Name = "zhengchang";
            this.zhengchang.Text = "正常";
            // 
            // status_lu
            // 
            this.status_lu.AutoSize = true;
            this.status_lu.Location = new System.Drawing.Point(20, 172);
            this.status_lu.Name = "status_lu";
            this.status_lu.ForeColor = System.Drawing.Color.OrangeRed;
            this.status_lu.Text = "●";
            // 
            // qianya
            // 
            this.qianya.AutoSize = true;
            this.qianya.Location = new System.Drawing.Point(48, 172);
            this.qianya.Name = "qianya";
            this.qianya.Text = "欠压";
            // 
            // status_jog
            // 
            this.status_jog.AutoSize = true;
            this.status_jog.Location = new System.Drawing.Point(20, 208);
            this.status_jog.Name = "status_jog";
            this.status_jog.ForeColor = System.Drawing.Color.OrangeRed;
            this.status_jog.Text = "●";
            // 
            // diandong
            // 
            this.diandong.AutoSize = true;
            this.diandong.Location = new System.Drawing.Point(48, 208);
            this.diandong.Name = "diandong";
            this.diandong.Text = "点动";
            // 
            // status_bihuan
            // 
            this.status_bihuan.AutoSize = true;
            this.status_bihuan.Location = new System.Drawing.Point(20, 244);
            this.status_bihuan.Name = "status_bihuan";
            this.status_bihuan.ForeColor = System.Drawing.Color.OrangeRed;
            this.status_bihuan.Text = "●";
            // 
            // bihuan
            // 
            this.bihuan.AutoSize = true;
            this.bihuan.Location = new System.Drawing.Point(48, 244);
            this.bihuan.Name = "bihuan";
            this.bihuan.Text = "闭环";
            // 
            // status_plc
            // 
            this.status_plc.AutoSize = true;
            this.status_plc.Location = new System.Drawing.Point(20, 280);
            this.status_plc.Name = "status_plc";
            this.status_plc.ForeColor = System.Drawing.Color.OrangeRed;
            this.status_plc.Text = "●";
            // 
            // plc
            // 
            this.plc.AutoSize = true;
            this.plc.Location = new System.Drawing.Point(48, 280);
            this.plc.Name = "plc";
            this.plc.Text = "PLC";
            // 
            // status_duoduan
            // 
            this.status_duoduan.AutoSize = true;
            this.status_duoduan.Location = new System.Drawing.Point(20, 316);
            this.status_duoduan.Name = "status_duoduan";
            this.status_duoduan.ForeColor = System.Drawing.Color.OrangeRed;
            this.status_duoduan.Text = "●";
            // 
            // duoduan
            // 
            this.duoduan.AutoSize = true;
            this.duoduan.Location = new System.Drawing.Point(48, 316);
            this.duoduan.Name = "duoduan";
            this.duoduan.Text = "多段速";
            // 
            // status_baip
            // 
            this.status_baip.AutoSize = true;
            this.status_baip.Location = new System.Drawing.Point(20, 352);
            this.status_baip.Name = "status_baip";
            this.status_baip.ForeColor = System.Drawing.Color.OrangeRed;
            this.status_baip.Text = "●";
            // 
            // baipin
            // 
            this.baipin.AutoSize = true;
            this.baipin.Location = new System.Drawing.Point(48, 352);
            this.baipin.Name = "baipin";
            this.baipin.Text = "摆频";
            // 
            // status_normalrun
            // 
            this.status_normalrun.AutoSize = true;
            this.status_normalrun.Location = new System.Drawing.Point(20, 388);
            this.status_normalrun.Name = "status_normalrun";
            this.status_normalrun.ForeColor = System.Drawing.Color.OrangeRed;
            this.status_normalrun.Text = "●";
            // 
            // putong
            // 
            this.putong.AutoSize = true;
            this.putong.Location = new System.Drawing.Point(48, 388);
            this.putong.Name = "putong";
            this.putong.Text = "普通运行";
            // 
            // diagnoseAndmanage
            // 
            this.diagnoseAndmanage.Controls.Add(this.gaoji);
            this.diagnoseAndmanage.Location = new System.Drawing.Point(4, 25);
            this.diagnoseAndmanage.Name = "diagnoseAndmanage";
            this.diagnoseAndmanage.Padding = new System.Windows.Forms.Padding(3);
            this.diagnoseAndmanage.Size = new System.Drawing.Size(768, 600);
            this.diagnoseAndmanage.Text = "诊断";
            this.diagnoseAndmanage.UseVisualStyleBackColor = true;
            // 
            // gaoji
            // 
            this.gaoji.Controls.Add(this.gaoji_ml_lable);
            this.gaoji.Controls.Add(this.gaoji_diz_lable);
            this.gaoji.Controls.Add(this.gaoji_diz_e);
            this.gaoji.Controls.Add(this.gaoji_id_lable);
            this.gaoji.Controls.Add(this.gaoji_id_e);
            this.gaoji.Controls.Add(this.gaoji_jcq_lable);
            this.gaoji.Controls.Add(this.gaoji_jcqg_lable);
            this.gaoji.Controls.Add(this.gaoji_jcqg_e);
            this.gaoji.Controls.Add(this.gaoji_jcqd_lable);
            this.gaoji.Controls.Add(this.gaoji_jcqd_e);
            this.gaoji.Controls.Add(this.gaoji_data_lable);
            this.gaoji.Controls.Add(this.gaoji_datag_lable);
            this.gaoji.Controls.Add(this.gaoji_datag_e);
            this.gaoji.Controls.Add(this.gaoji_datad_lable);
            this.gaoji.Controls.Add(this.gaoji_datad_e);
            this.gaoji.Controls.Add(this.gaoji_crc_lable);
            this.gaoji.Controls.Add(this.gaoji_crcg_lable);
            this.gaoji.Controls.Add(this.gaoji_crcg_e);
            this.gaoji.Controls.Add(this.gaoji_crcd_lable);
            this.gaoji.Controls.Add(this.gaoji_crcd_e);
            this.gaoji.Controls.Add(this.ok);
            this.gaoji.Controls.Add(this.gaoji_result_lable);
            this.gaoji.Controls.Add(this.gaoji_result_e);
            this.gaoji.Controls.Add(this.shuoming_lable);
            this.gaoji.Controls.Add(this.label39);
            this.gaoji.Location = new System.Drawing.Point(6, 6);
            this.gaoji.Name = "gaoji";
            this.gaoji.Size = new System.Drawing.Size(750, 420);
            this.gaoji.TabStop = false;
            this.gaoji.Text = "高级";
            // 
            // gaoji_ml_lable
            // 
            this.gaoji_ml_lable.AutoSize = true;
            this.gaoji_ml_lable.Location = new System.Drawing.Point(14, 28);
            this.gaoji_ml_lable.Name = "gaoji_ml_lable";
            this.gaoji_ml_lable.Text = "命令帧";
            // 
            // gaoji_diz_lable
            // 
            this.gaoji_diz_lable.AutoSize = true;
            this.gaoji_diz_lable.Location = new System.Drawing.Point(14, 62);
            this.gaoji_diz_lable.Name = "gaoji_diz_lable";
            this.gaoji_diz_lable.Text = "地址";
            // 
            // gaoji_diz_e
            // 
            this.gaoji_diz_e.Location = new System.Drawing.Point(140, 58);
            this.gaoji_diz_e.Name = "gaoji_diz_e";
            this.gaoji_diz_e.Size = new System.Drawing.Size(80, 23);
            this.gaoji_diz_e.Text = "5";
            // 
            // gaoji_id_lable
            // 
            this.gaoji_id_lable.AutoSize = true;
            this.gaoji_id_lable.Location = new System.Drawing.Point(14, 98);
            this.gaoji_id_lable.Name = "gaoji_id_lable";
            this.gaoji_id_lable.Text = "功能码";
            // 
            // gaoji_id_e
            // 
            this.gaoji_id_e.Location = new System.Drawing.Point(140, 94);
            this.gaoji_id_e.Name = "gaoji_id_e";
            this.gaoji_id_e.Size = new System.Drawing.Size(80, 23);
            this.gaoji_id_e.Text = "3";
            // 
            // gaoji_jcq_lable
            // 
            this.gaoji_jcq_lable.AutoSize = true;
            this.gaoji_jcq_lable.Location = new System.Drawing.Point(14, 134);
            this.gaoji_jcq_lable.Name = "gaoji_jcq_lable";
            this.gaoji_jcq_lable.Text = "寄存器";
            // 
            // gaoji_jcqg_lable
            // 
            this.gaoji_jcqg_lable.AutoSize = true;
            this.gaoji_jcqg_lable.Location = new System.Drawing.Point(110, 134);
            this.gaoji_jcqg_lable.Name = "gaoji_jcqg_lable";
            this.gaoji_jcqg_lable.Text = "高";
            // 
            // gaoji_jcqg_e
            // 
            this.gaoji_jcqg_e.Location = new System.Drawing.Point(140, 130);
            this.gaoji_jcqg_e.Name = "gaoji_jcqg_e";
            this.gaoji_jcqg_e.Size = new System.Drawing.Size(80, 23);
            this.gaoji_jcqg_e.Text = "51";
            // 
            // gaoji_jcqd_lable
            // 
            this.gaoji_jcqd_lable.AutoSize = true;
            this.gaoji_jcqd_lable.Location = new System.Drawing.Point(240, 134);
            this.gaoji_jcqd_lable.Name = "gaoji_jcqd_lable";
            this.gaoji_jcqd_lable.Text = "低";
            // 
            // gaoji_jcqd_e
            // 
            this.gaoji_jcqd_e.Location = new System.Drawing.Point(270, 130);
            this.gaoji_jcqd_e.Name = "gaoji_jcqd_e";
            this.gaoji_jcqd_e.Size = new System.Drawing.Size(80, 23);
            this.gaoji_jcqd_e.Text = "0";
            // 
            // gaoji_data_lable
            // 
            this.gaoji_data_lable.AutoSize = true;
            this.gaoji_data_lable.Location = new System.Drawing.Point(14, 170);
            this.gaoji_data_lable.Name = "gaoji_data_lable";
            this.gaoji_data_lable.Text = "数据";
            // 
            // gaoji_datag_lable
            // 
            this.gaoji_datag_lable.AutoSize = true;
            this.gaoji_datag_lable.Location = new System.Drawing.Point(110, 170);
            this.gaoji_datag_lable.Name = "gaoji_datag_lable";
            this.gaoji_datag_lable.Text = "高";
            // 
            // gaoji_datag_e
            // 
            this.gaoji_datag_e.Location = new System.Drawing.Point(140, 166);
            this.gaoji_datag_e.Name = "gaoji_datag_e";
            this.gaoji_datag_e.Size = new System.Drawing.Size(80, 23);
            this.gaoji_datag_e.Text = "0";
            // 
            // gaoji_datad_lable
            // 
            this.gaoji_datad_lable.AutoSize = true;
            this.gaoji_datad_lable.Location = new System.Drawing.Point(240, 170);
            this.gaoji_datad_lable.Name = "gaoji_datad_lable";
            this.gaoji_datad_lable.Text = "低";
            // 
            // gaoji_datad_e
            // 
            this.gaoji_datad_e.Location = new System.Drawing.Point(270, 166);
            this.gaoji_datad_e.Name = "gaoji_datad_e";
            this.gaoji_datad_e.Size = new System.Drawing.Size(80, 23);
            this.gaoji_datad_e.Text = "1";
            // 
            // gaoji_crc_lable
            // 
            this.gaoji_crc_lable.AutoSize = true;
            this.gaoji_crc_lable.Location = new System.Drawing.Point(14, 206);
            this.gaoji_crc_lable.Name = "gaoji_crc_lable";
            this.gaoji_crc_lable.Text = "校验";
            // 
            // gaoji_crcg_lable
            // 
            this.gaoji_crcg_lable.AutoSize = true;
            this.gaoji_crcg_lable.Location = new System.Drawing.Point(110, 206);
            this.gaoji_crcg_lable.Name = "gaoji_crcg_lable";
            this.gaoji_crcg_lable.Text = "高";
            // 
            // gaoji_crcg_e
            // 
            this.gaoji_crcg_e.Location = new System.Drawing.Point(140, 202);
            this.gaoji_crcg_e.Name = "gaoji_crcg_e";
            this.gaoji_crcg_e.Size = new System.Drawing.Size(80, 23);
            // 
            // gaoji_crcd_lable
            // 
            this.gaoji_crcd_lable.AutoSize = true;
            this.gaoji_crcd_lable.Location = new System.Drawing.Point(240, 206);
            this.gaoji_crcd_lable.Name = "gaoji_crcd_lable";
            this.gaoji_crcd_lable.Text = "低";
            // 
            // gaoji_crcd_e
            // 
            this.gaoji_crcd_e.Location = new System.Drawing.Point(270, 202);
            this.gaoji_crcd_e.Name = "gaoji_crcd_e";
            this.gaoji_crcd_e.Size = new System.Drawing.Size(80, 23);
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(400, 202);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(100, 30);
            this.ok.Text = "发送";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // gaoji_result_lable
            // 
            this.gaoji_result_lable.AutoSize = true;
            this.gaoji_result_lable.Location = new System.Drawing.Point(14, 252);
            this.gaoji_result_lable.Name = "gaoji_result_lable";
            this.gaoji_result_lable.Text = "返回";
            // 
            // gaoji_result_e
            // 
            this.gaoji_result_e.Location = new System.Drawing.Point(140, 248);
            this.gaoji_result_e.Name = "gaoji_result_e";
            this.gaoji_result_e.Size = new System.Drawing.Size(210, 23);
            this.gaoji_result_e.ReadOnly = true;
            // 
            // shuoming_lable
            // 
            this.shuoming_lable.AutoSize = true;
            this.shuoming_lable.Location = new System.Drawing.Point(14, 300);
            this.shuoming_lable.Name = "shuoming_lable";
            this.shuoming_lable.Text = "说明：数值为十进制，一次发送一帧";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(14, 330);
            this.label39.Name = "label39";
            this.label39.Text = "Modbus";
            // 
            // monitor
            // 
            this.monitor.Controls.Add(this.dgv_monitor);
            this.monitor.Location = new System.Drawing.Point(4, 25);
            this.monitor.Name = "monitor";
            this.monitor.Padding = new System.Windows.Forms.Padding(3);
            this.monitor.Size = new System.Drawing.Size(768, 600);
            this.monitor.Text = "监控";
            this.monitor.UseVisualStyleBackColor = true;
            // 
            // dgv_monitor
            // 
            this.dgv_monitor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.monitor_id,
            this.monitor_describe,
            this.monitor_address,
            this.monitor_error,
            this.monitor_running,
            this.monitor_fwd,
            this.monitor_lv,
            this.monitor_ready,
            this.monitor_jog,
            this.monitor_cl,
            this.monitor_plc,
            this.monitor_duoduan,
            this.monitor_baip,
            this.monitor_put,
            this.monitor_x1,
            this.monitor_x2,
            this.monitor_x3,
            this.monitor_x4,
            this.monitor_x5,
            this.monitor_x6,
            this.monitor_x7,
            this.monitor_x8,
            this.monitor_xfwd,
            this.monitor_rev,
            this.monitor_y1,
            this.monitor_y2,
            this.monitor_rc});
            this.dgv_monitor.AllowUserToAddRows = false;
            this.dgv_monitor.AllowUserToDeleteRows = false;
            this.dgv_monitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_monitor.Location = new System.Drawing.Point(3, 3);
            this.dgv_monitor.Name = "dgv_monitor";
            this.dgv_monitor.ReadOnly = true;
            this.dgv_monitor.ContextMenuStrip = this.monitor_menu;
            this.dgv_monitor.RowTemplate.Height = 23;
            this.dgv_monitor.Size = new System.Drawing.Size(760, 590);
            this.dgv_monitor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgv_monitor_MouseUp);
            // 
            // monitor_id
            // 
            this.monitor_id.DataPropertyName = "monitor_id";
            this.monitor_id.HeaderText = "ID";
            this.monitor_id.Name = "monitor_id";
            this.monitor_id.Width = 40;
            // 
            // monitor_describe
            // 
            this.monitor_describe.DataPropertyName = "monitor_describe";
            this.monitor_describe.HeaderText = "描述";
            this.monitor_describe.Name = "monitor_describe";
            this.monitor_describe.Width = 90;
            // 
            // monitor_address
            // 
            this.monitor_address.DataPropertyName = "monitor_address";
            this.monitor_address.HeaderText = "地址";
            this.monitor_address.Name = "monitor_address";
            this.monitor_address.Width = 90;
            // 
            // monitor_error
            // 
            this.monitor_error.DataPropertyName = "monitor_error";
            this.monitor_error.HeaderText = "故障";
            this.monitor_error.Name = "monitor_error";
            this.monitor_error.Width = 40;
            // 
            // monitor_running
            // 
            this.monitor_running.DataPropertyName = "monitor_running";
            this.monitor_running.HeaderText = "运行";
            this.monitor_running.Name = "monitor_running";
            this.monitor_running.Width = 40;
            // 
            // monitor_fwd
            // 
            this.monitor_fwd.DataPropertyName = "monitor_fwd";
            this.monitor_fwd.HeaderText = "正转";
            this.monitor_fwd.Name = "monitor_fwd";
            this.monitor_fwd.Width = 40;
            // 
            // monitor_lv
            // 
            this.monitor_lv.DataPropertyName = "monitor_lv";
            this.monitor_lv.HeaderText = "欠压";
            this.monitor_lv.Name = "monitor_lv";
            this.monitor_lv.Width = 40;
            // 
            // monitor_ready
            // 
            this.monitor_ready.DataPropertyName = "monitor_ready";
            this.monitor_ready.HeaderText = "准备";
            this.monitor_ready.Name = "monitor_ready";
            this.monitor_ready.Width = 40;
            // 
            // monitor_jog
            // 
            this.monitor_jog.DataPropertyName = "monitor_jog";
            this.monitor_jog.HeaderText = "点动";
            this.monitor_jog.Name = "monitor_jog";
            this.monitor_jog.Width = 40;
            // 
            // monitor_cl
            // 
            this.monitor_cl.DataPropertyName = "monitor_cl";
            this.monitor_cl.HeaderText = "闭环";
            this.monitor_cl.Name = "monitor_cl";
            this.monitor_cl.Width = 40;
            // 
            // monitor_plc
            // 
            this.monitor_plc.DataPropertyName = "monitor_plc";
            this.monitor_plc.HeaderText = "PLC";
            this.monitor_plc.Name = "monitor_plc";
            this.monitor_plc.Width = 40;
            // 
            // monitor_duoduan
            // 
            this.monitor_duoduan.DataPropertyName = "monitor_duoduan";
            this.monitor_duoduan.HeaderText = "多段速";
            this.monitor_duoduan.Name = "monitor_duoduan";
            this.monitor_duoduan.Width = 40;
            // 
            // monitor_baip
            // 
            this.monitor_baip.DataPropertyName = "monitor_baip";
            this.monitor_baip.HeaderText = "摆频";
            this.monitor_baip.Name = "monitor_baip";
            this.monitor_baip.Width = 40;
            // 
            // monitor_put
            // 
            this.monitor_put.DataPropertyName = "monitor_put";
            this.monitor_put.HeaderText = "普通";
            this.monitor_put.Name = "monitor_put";
            this.monitor_put.Width = 40;
            // 
            // monitor_x1
            // 
            this.monitor_x1.DataPropertyName = "monitor_x1";
            this.monitor_x1.HeaderText = "X1";
            this.monitor_x1.Name = "monitor_x1";
            this.monitor_x1.Width = 40;
            // 
            // monitor_x2
            // 
            this.monitor_x2.DataPropertyName = "monitor_x2";
            this.monitor_x2.HeaderText = "X2";
            this.monitor_x2.Name = "monitor_x2";
            this.monitor_x2.Width = 40;
            // 
            // monitor_x3
            // 
            this.monitor_x3.DataPropertyName = "monitor_x3";
            this.monitor_x3.HeaderText = "X3";
            this.monitor_x3.Name = "monitor_x3";
            this.monitor_x3.Width = 40;
            // 
            // monitor_x4
            // 
            this.monitor_x4.DataPropertyName = "monitor_x4";
            this.monitor_x4.HeaderText = "X4";
            this.monitor_x4.Name = "monitor_x4";
            this.monitor_x4.Width = 40;
            // 
            // monitor_x5
            // 
            this.monitor_x5.DataPropertyName = "monitor_x5";
            this.monitor_x5.HeaderText = "X5";
            this.monitor_x5.Name = "monitor_x5";
            this.monitor_x5.Width = 40;
            // 
            // monitor_x6
            // 
            this.monitor_x6.DataPropertyName = "monitor_x6";
            this.monitor_x6.HeaderText = "X6";
            this.monitor_x6.Name = "monitor_x6";
            this.monitor_x6.Width = 40;
            // 
            // monitor_x7
            // 
            this.monitor_x7.DataPropertyName = "monitor_x7";
            this.monitor_x7.HeaderText = "X7";
            this.monitor_x7.Name = "monitor_x7";
            this.monitor_x7.Width = 40;
            // 
            // monitor_x8
            // 
            this.monitor_x8.DataPropertyName = "monitor_x8";
            this.monitor_x8.HeaderText = "X8";
            this.monitor_x8.Name = "monitor_x8";
            this.monitor_x8.Width = 40;
            // 
            // monitor_xfwd
            // 
            this.monitor_xfwd.DataPropertyName = "monitor_xfwd";
            this.monitor_xfwd.HeaderText = "XFWD";
            this.monitor_xfwd.Name = "monitor_xfwd";
            this.monitor_xfwd.Width = 40;
            // 
            // monitor_rev
            // 
            this.monitor_rev.DataPropertyName = "monitor_rev";
            this.monitor_rev.HeaderText = "REV";
            this.monitor_rev.Name = "monitor_rev";
            this.monitor_rev.Width = 40;
            // 
            // monitor_y1
            // 
            this.monitor_y1.DataPropertyName = "monitor_y1";
            this.monitor_y1.HeaderText = "Y1";
            this.monitor_y1.Name = "monitor_y1";
            this.monitor_y1.Width = 40;
            // 
            // monitor_y2
            // 
            this.monitor_y2.DataPropertyName = "monitor_y2";
            this.monitor_y2.HeaderText = "Y2";
            this.monitor_y2.Name = "monitor_y2";
            this.monitor_y2.Width = 40;
            // 
            // monitor_rc
            // 
            this.monitor_rc.DataPropertyName = "monitor_rc";
            this.monitor_rc.HeaderText = "RC";
            this.monitor_rc.Name = "monitor_rc";
            this.monitor_rc.Width = 40;
            // 
            // monitor_menu
            // 
            this.monitor_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.add,
            this.del});
            this.monitor_menu.Name = "monitor_menu";
            this.monitor_menu.Size = new System.Drawing.Size(140, 48);
            // 
            // add
            // 
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(180, 22);
            this.add.Text = "添加下位机";
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // del
            // 
            this.del.Name = "del";
            this.del.Size = new System.Drawing.Size(180, 22);
            this.del.Text = "删除下位机";
            this.del.Click += new System.EventHandler(this.del_Click);
            // 
            // openfile
            // 
            this.openfile.FileName = "";
            // 
            // savefile
            // 
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(1016, 738);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "变频器上位机软件";
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.status);
            this.Controls.Add(this.menuStrip1);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.status.ResumeLayout(false);
            this.status.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.FuncSwitch.ResumeLayout(false);
            this.FuncSwitch.PerformLayout();
            this.parameters.ResumeLayout(false);
            this.parameters.PerformLayout();
            this.dgv.ResumeLayout(false);
            this.wave.ResumeLayout(false);
            this.wave.PerformLayout();
            this.shiji.ResumeLayout(false);
            this.shiji.PerformLayout();
            this.terminal1.ResumeLayout(false);
            this.terminal1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.error.ResumeLayout(false);
            this.error.PerformLayout();
            this.guzchax.ResumeLayout(false);
            this.guzchax.PerformLayout();
            this.batchedit.ResumeLayout(false);
            this.batchedit.PerformLayout();
            this.dgv_batchedit.ResumeLayout(false);
            this.control.ResumeLayout(false);
            this.control.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.invertercontrol.ResumeLayout(false);
            this.invertercontrol.PerformLayout();
            this.frequencyset.ResumeLayout(false);
            this.frequencyset.PerformLayout();
            this.simulate.ResumeLayout(false);
            this.simulate.PerformLayout();
            this.dummyterminalset.ResumeLayout(false);
            this.dummyterminalset.PerformLayout();
            this.controlcommandset.ResumeLayout(false);
            this.controlcommandset.PerformLayout();
            this.run_status_group.ResumeLayout(false);
            this.run_status_group.PerformLayout();
            this.diagnoseAndmanage.ResumeLayout(false);
            this.diagnoseAndmanage.PerformLayout();
            this.gaoji.ResumeLayout(false);
            this.gaoji.PerformLayout();
            this.monitor.ResumeLayout(false);
            this.monitor.PerformLayout();
            this.dgv_monitor.ResumeLayout(false);
            this.monitor_menu.ResumeLayout(false);
            this.monitor_menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
