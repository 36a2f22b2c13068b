/*
 * Lets the user edit one inverter parameter and encodes the result as a 16-bit value. The
 * constructor reads the parameter's rows from the shared static table dt_editinfo. SerchInfo sets
 * enable flags, EndbleControl applies them to the controls, and InitFace loads the current value
 * into them, so the three must run in that order. The value is entered in one of three ways: a
 * scaled decimal number, up to four 4-bit digit slots (value0 is the lowest) picked from combo
 * lists, or a 12-bit mask of checkboxes for PC.00–PC.02. On OK the value is rebuilt from the
 * controls into Value and Bool_ok is set, and the caller reads both once the dialog has closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;


namespace fennelin
{
    /// <summary>
    /// 写变频器。
    /// </summary>
    public class EditForm : Form
    {
        /// <summary>
        /// Builds the designer controls only; every control starts disabled until the parameterised
        /// constructor enables it.
        /// </summary>
        public EditForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        /// <summary>
        /// funcid selects rows in dt_editinfo, and str_funcid is shown as the group title and
        /// compared with "PB.23" and "PC.xx". precesion1 below 8 is a number of decimal places; 8,
        /// 12 and 16 mean two, three or four 4-bit option digits. str_value is the current value
        /// read from the drive.
        /// </summary>
        public EditForm(String str_funcid,String funcid, byte precesion1, String unit,int language,String str_value)
            : this()//语言，0为英文，1为中文；
        {
            this.func_id = funcid;
            this.precesion = precesion1;

            this.funcgroup.Text = str_funcid;
            this.danwei.Text = unit;

            // Must run before EndbleControl, because it sets the enable_* flags that EndbleControl
            // copies onto the controls.
            SerchInfo(func_id);

            EndbleControl();

            // A language value other than 0 or 1 keeps the designer title.
            if (language == 0)
            {
                this.Text = "Write To Inverter";
            }
            if (language == 1)
            {
                this.Text = "写变频器";
            }

            // Runs last, so the current value replaces the first-item defaults that EndbleControl
            // selected.
            InitFace(str_funcid,precesion1, str_value);
            
        }

        //初始化界面参数
        private void InitFace(String str_funcid, byte precesion1, String str_value)
        {
            
            // Any parse error, or a SelectedIndex beyond a list's item count, lands in the empty
            // catch. The controls then keep whatever had been set before the failing step.
            try
            { 
                //无数据类型从变频器，以2位小数的形式显示
                if (value0.Enabled == true && precesion1 < 8)
                {
                    // Takes the first run of optional minus signs, digits, a dot and digits. For
                    // "12.50 Hz" value0 gets "12.50". A string with no dot does not match, and
                    // value0 is left unchanged.
                    Regex re = new Regex(@"(\-)*(\d)*(\.)(\d)*");
                    Match mh = re.Match(str_value);
                    if(mh.Success == true)
                    {
                        value0.Text = mh.Groups[0].Value;
                    }
                }

                //P50组功能码023,BCD码显示，高字节在前，低字节在后
                if (value0.Enabled == true && value1.Enabled == true && value2.Enabled == true && str_funcid.Equals("PB.23"))
                {
                    // PB.23 is read as hex and split into three nibbles, lowest first. For "0123",
                    // value0 = "3", value1 = "2" and value2 = "1"; "{0:X0}" prints each nibble
                    // with no padding.
                    UInt16 i = Convert.ToUInt16(str_value, 16);
                    value0.Text = string.Format("{0:X0}", (i & 0x000F));
                    value1.Text = string.Format("{0:X0}", ((i >> 4) & 0x000F));
                    value2.Text = string.Format("{0:X0}", ((i >> 8) & 0x000F));
                }

                //选择显示组定义
                if (str_funcid.Equals("PC.00") || str_funcid.Equals("PC.01") || str_funcid.Equals("PC.02"))
                {
                    // Setting Checked fires that box's CheckedChanged handler, which ORs the bit
                    // into value and refreshes value0. This is how value comes to hold the initial
                    // mask. For example, "0005" checks check0 and check2, which gives value 0x0005
                    // and value0 "005".
                    UInt16 i = Convert.ToUInt16(str_value,16);
                    if((i & 0X01) == 0X01)
                        check0.Checked = true; 
                    if((i & 0X02) == 0X02)
                        check1.Checked = true;
                    if((i & 0X04) == 0X04)
                        check2.Checked = true;
                    if((i & 0X08) == 0X08)
                        check3.Checked = true;
                    if((i & 0X10) == 0X10)
                        check4.Checked = true;
                    if((i & 0X20) == 0X20)
                        check5.Checked = true;
                    if((i & 0X40) == 0X40)
                        check6.Checked = true;
                    if((i & 0X80) == 0X80)
                        check7.Checked = true;
                    if((i & 0X100) == 0X100)
                        check8.Checked = true;
                    if((i & 0X200) == 0X200)
                        check9.Checked = true;
                    if((i & 0X400) == 0X400)
                        check10.Checked = true;
                    if((i & 0X800) == 0X800)
                        check11.Checked = true;
                }
                

                // 值为int，而且是组中1位
                if (group0value.Enabled == true && precesion1 == 0)
                    group0value.SelectedIndex = Convert.ToInt32(str_value);
                // 值为Int16，而且是组中2位
                if (group0value.Enabled == true && group1value.Enabled == true && precesion1 == 8)
                {
                    // Each nibble of the hex value is a list index. For "0021" with precision 8,
                    // group0value gets index 1 and group1value gets index 2. The item order in
                    // each list must therefore match the digit values.
                    UInt16 i = Convert.ToUInt16(str_value, 16);
                    group0value.SelectedIndex = i & 0X000F;
                    group1value.SelectedIndex = (i >> 4) & 0X000F;
                }
                // 值为Int16，而且是组中3位
                if (group0value.Enabled == true && group1value.Enabled == true && group2value.Enabled == true && precesion1 == 12)
                {
                    UInt16 i = Convert.ToUInt16(str_value, 16);
                    group0value.SelectedIndex = i & 0X000F;
                    group1value.SelectedIndex = (i >> 4) & 0X000F;
                    group2value.SelectedIndex = (i >> 8) & 0X000F;
                }
                // 值为Int16，而且是组中4位
                if (group0value.Enabled == true && group1value.Enabled == true && group2value.Enabled == true && group3value.Enabled == true && precesion1 == 16)
                {
                    UInt16 i = Convert.ToUInt16(str_value, 16);
                    group0value.SelectedIndex = i & 0X000F;
                    group1value.SelectedIndex = (i >> 4) & 0X000F;
                    group2value.SelectedIndex = (i >> 8) & 0X000F;
                    group3value.SelectedIndex = (i >> 12) & 0X000F;
                }

            }
            catch (Exception) { }

        }

        //在DataTable中搜索编辑的功能码信息
        private void SerchInfo(String func)
        {
            // Loads every table row for this function code. The order the rows come back in
            // decides the checkbox order and the combo item order. dt_editinfo is static, so it
            // must be filled before the form is built.
            rowsinfo = dt_editinfo.Select("funcid ='" + func_id + "'");
            
            //10组
            if (func_id.Equals("PC.00") || func_id.Equals("PC.01") || func_id.Equals("PC.02"))
            {
                // Each row enables the next checkbox in turn and gives it the row's valueinfo text
                // as its label. Rows beyond the twelfth fall into EnableCheck's default case and
                // are ignored.
                int i = 0;
                group0.Text = "LED3-0:";
                foreach (DataRow row in rowsinfo)
                {
                    
                    EnableCheck(i++,Convert.ToString(row["valueinfo"]));
                    
                }
                
                // Marks the checkbox mode, which VisibleAny and ok_Click rely on.
                bool_pc = true;

            }
            //n组
            else
            {
                // A single row means plain numeric entry in value0.
                if (rowsinfo.Length == 1)
                {
                    enable_value0 = true;
                    group0.Text = "LED3-0:";
                }
                if (rowsinfo.Length > 1)
                {
                    foreach (DataRow row in rowsinfo)
                    {
                        // parentid selects the digit slot from 0 to 3, and rows with any other
                        // parentid are ignored. Only the first row of a slot whose funcvalue is
                        // "NULL" enables that slot's text box. Every other row, including later
                        // "NULL" rows, becomes an item in the slot's combo list.
                        if (Convert.ToByte(row["parentid"]) == 0)
                        {
                            if (enable_value0 == false && Convert.ToString(row["funcvalue"]).Equals("NULL"))
                                enable_value0 = true;
                            else
                            {
                                if (enable_groupvalue0 == false)
                                    enable_groupvalue0 = true;
                                group0value.Items.Add(Convert.ToString(row["valueinfo"]));

                            }
                        }
                        if (Convert.ToByte(row["parentid"]) == 1)
                        {
                            if (enable_value1 == false && Convert.ToString(row["funcvalue"]).Equals("NULL"))
                                enable_value1 = true;
                            else
                            {
                                if (enable_groupvalue1 == false)
                                    enable_groupvalue1 = true;
                                group1value.Items.Add(row["valueinfo"]);

                            }
                        }
                        if (Convert.ToByte(row["parentid"]) == 2)
                        {
                            if (enable_value2 == false && Convert.ToString(row["funcvalue"]).Equals("NULL"))
                                enable_value2 = true;
                            else
                            {
                                if (enable_groupvalue2 == false)
                                    enable_groupvalue2 = true;
                                group2value.Items.Add(row["valueinfo"]);

                            }
                        }
                        if (Convert.ToByte(row["parentid"]) == 3)
                        {
                            if (enable_value3 == false && Convert.ToString(row["funcvalue"]).Equals("NULL"))
                                enable_value3 = true;
                            else
                            {
                                if (enable_groupvalue3 == false)
                                    enable_groupvalue3 = true;
                                group3value.Items.Add(row["valueinfo"]);

                            }
                        }
                    }
                }
            }
            // Called here because bool_pc has just been decided.
            VisibleAny();
        }

        //是否写数据框使能
        private void EndbleControl()
        {
            // Copies the enable_* flags that SerchInfo set onto the controls.
            value0.Enabled = enable_value0;
            value1.Enabled = enable_value1;
            value2.Enabled = enable_value2;
            value3.Enabled = enable_value3;

            group0value.Enabled = enable_groupvalue0;
            group1value.Enabled = enable_groupvalue1;
            group2value.Enabled = enable_groupvalue2;
            group3value.Enabled = enable_groupvalue3;

            // Selecting index 0 fires SelectedIndexChanged, so each enabled slot's text box starts
            // with the code of its first item.
            if (enable_groupvalue0)
                group0value.SelectedIndex = 0;
            if (enable_groupvalue1)
                group1value.SelectedIndex = 0;
            if (enable_groupvalue2)
                group2value.SelectedIndex = 0;
            if (enable_groupvalue3)
                group3value.SelectedIndex = 0;
        }

        //控制各控件的显示状态
        private void VisibleAny()
        {
            // In checkbox mode the panel is moved over the left side of the group and resized, and
            // the combo lists are hidden. In every other mode the checkbox panel is hidden.
            if (bool_pc)
            {
                panel1.Location = new Point(5,49);
                panel1.Size = new Size(477,144);

                group0value.Visible = false;
                group1value.Visible = false;
                group2value.Visible = false;
                group3value.Visible = false;
            }
            else
            {
               panel1.Visible = false;
            }
        }

        //选择显示组时，使能CheckBox
        private void EnableCheck(int i,string str)
        {
            // i is the position of the row among the table rows for PC.00–PC.02. It maps to
            // checkN, and therefore to bit N of value.
            switch (i)
            {
                case 0:
                    check0.Enabled = true;
                    check0.Text = str;
                    break;
                case 1:
                    check1.Enabled = true;
                    check1.Text = str;
                    break;
                case 2:
                    check2.Enabled = true;
                    check2.Text = str;
                    break;
                case 3:
                    check3.Enabled = true;
                    check3.Text = str;
                    break;
                case 4:
                    check4.Enabled = true;
                    check4.Text = str;
                    break;
                case 5:
                    check5.Enabled = true;
                    check5.Text = str;
                    break;
                case 6:
                    check6.Enabled = true;
                    check6.Text = str;
                    break;
                case 7:
                    check7.Enabled = true;
                    check7.Text = str;
                    break;
                case 8:
                    check8.Enabled = true;
                    check8.Text = str;
                    break;
                case 9:
                    check9.Enabled = true;
                    check9.Text = str;
                    break;
                case 10:
                    check10.Enabled = true;
                    check10.Text = str;
                    break;
                case 11:
                    check11.Enabled = true;
                    check11.Text = str;
                    break;
                default: break;
            }
        }
        
        //确认修改后的变频器数据
        private void ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Joins the slot texts from value3 down to value0, so the highest digit comes
                // first. If all four boxes are empty, digits stays null, and both Convert calls
                // below turn null into 0.
                String digits = null;

                if (!value3.Text.Equals(""))
                    digits = digits + value3.Text;
                if (!value2.Text.Equals(""))
                    digits = digits + value2.Text;
                if (!value1.Text.Equals(""))
                    digits = digits + value1.Text;
                if (!value0.Text.Equals(""))
                    digits = digits + value0.Text;

                // In checkbox mode value already holds the mask built by the CheckedChanged
                // handlers.
                if (!bool_pc)
                { 
                    // Decimal mode: the text is scaled by 10^precesion. For example, "12.5" with
                    // precision 1 gives 125.
                    if (precesion < 8)
                    {
                        double double_value = Convert.ToDouble(digits);
                        // P2.02 is shifted by 50 before scaling. With precision 1, "-10.0" becomes
                        // 40 and then 400.
                        if (func_id.Equals("P2.02"))
                            double_value = double_value + 50;
                        value = (UInt16)Math.Round(double_value * (Math.Pow(10, precesion)));
                    }
                    else
                    {
                        // Digit mode: the joined slots are read as hex. For example, value1 "2"
                        // and value0 "3" give "23", which is 0x23 = 35, the inverse of InitFace's
                        // nibble split.
                        value = Convert.ToUInt16(digits, 16);
                    }
                }

               

                // Bool_ok becomes true only after a successful parse. When parsing fails, the
                // message box is shown and the form stays open with Bool_ok unchanged.
                bool_ok = true;

                this.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Error!");
            }
        }



        //取消修改，关闭窗口
        private void cancel_Click(object sender, EventArgs e)
        {
            // Closes without touching value or bool_ok. The designer also gives this button
            // DialogResult.Cancel, and the form uses it as its CancelButton.
            this.Close();
        }

        #region 选对了功能码组值，修改写数据框值
        //操作组值框
        private void group0value_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the code before the first ':' of the chosen item into the slot's text box, so
            // "3:xxx" gives "3". Every item needs a colon: IndexOf returns -1 without one, and
            // Substring(0, -1) throws.
            if (enable_groupvalue0 == true)
            {
                int i = group0value.Text.IndexOf(":");
                value0.Text = group0value.Text.Substring(0, i);
            }
        }

        private void group1value_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (enable_groupvalue1 == true)
            {
                int i = group1value.Text.IndexOf(":");
                value1.Text = group1value.Text.Substring(0, i);
            }
        }

        private void group2value_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (enable_groupvalue2 == true)
            {
                int i = group2value.Text.IndexOf(":");
                value2.Text = group2value.Text.Substring(0, i);
            }
        }

        private void group3value_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (enable_groupvalue3 == true)
            {
                int i = group3value.Text.IndexOf(":");
                value3.Text = group3value.Text.Substring(0, i);
            }
        }

        //选择10组的值
        private void check0_CheckedChanged(object sender, EventArgs e)
        {
            // Each checkbox handler sets or clears its own bit in value, then shows value in
            // value0 as hex padded to three digits. For example, bits 0 and 11 give 0x801 and
            // "801". The 12 bits always fit in three digits.
            if (check0.Checked == true)
                value |= 0x0001;
            else
                value = (UInt16)(value & 0xFFFE);

            value0.Text = string.Format("{0:X3}", value);
        }

        private void check1_CheckedChanged(object sender, EventArgs e)
        {
            if (check1.Checked == true)
                value |= 0x0002;
            else
                value = (UInt16)(value & 0xFFFD);

            value0.Text = string.Format("{0:X3}", value);
        }

        private void check2_CheckedChanged(object sender, EventArgs e)
        {
            if (check2.Checked == true)
                value = (UInt16)(value + 0x0004);
            else
                value = (UInt16)(value & 0xFFFB);

            value0.Text = string.Format("{0:X3}", value);
        }

        private void check3_CheckedChanged(object sender, EventArgs e)
        {
            if (check3.Checked == true)
                value = (UInt16)(value + 0x0008);
            else
                value = (UInt16)(value & 0xFFF7);

            value0.Text = string.Format("{0:X3}", value);
        }

        private void check4_CheckedChanged(object sender, EventArgs e)
        {
            if (check4.Checked == true)
                value = (UInt16)(value + 0x0010);
            else
                value = (UInt16)(value & 0xFFEF);

            value0.Text = string.Format("{0:X3}", value);
        }

        private void check5_CheckedChanged(object sender, EventArgs e)
        {
            if (check5.Checked == true)
                value = (UInt16)(value + 0x0020);
            else
                value = (UInt16)(value & 0xFFDF);

            value0.Text = string.Format("{0:X3}", value);
        }

        private void check6_CheckedChanged(object sender, EventArgs e)
        {
            if (check6.Checked == true)
                value = (UInt16)(value + 0x0040);
            else
                value = (UInt16)(value & 0xFFBF);

            value0.Text = string.Format("{0:X3}", value);
        }

        private void check7_CheckedChanged(object sender, EventArgs e)
        {
            if (check7.Checked == true)
                value = (UInt16)(value + 0x0080);
            else
                value = (UInt16)(value & 0xFF7F);

            value0.Text = string.Format("{0:X3}", value);
        }

        private void check8_CheckedChanged(object sender, EventArgs e)
        {
            if (check8.Checked == true)
                value = (UInt16)(value + 0x0100);
            else
                value = (UInt16)(value & 0xFEFF);

            value0.Text = string.Format("{0:X3}", value);
        }

        private void check9_CheckedChanged(object sender, EventArgs e)
        {
            if (check9.Checked == true)
                value = (UInt16)(value + 0x0200);
            else
                value = (UInt16)(value & 0xFDFF);

            value0.Text = string.Format("{0:X3}", value);
        }

        private void check10_CheckedChanged(object sender, EventArgs e)
        {
            if (check10.Checked == true)
                value = (UInt16)(value + 0x0400);
            else
                value = (UInt16)(value & 0xFBFF);

            value0.Text = string.Format("{0:X3}", value);
        }

        private void check11_CheckedChanged(object sender, EventArgs e)
        {
            if (check11.Checked == true)
                value = (UInt16)(value + 0x0800);
            else
                value = (UInt16)(value & 0xF7FF);

            value0.Text = string.Format("{0:X3}", value);
        }
        #endregion

        #region get 读写属性
        /// <summary>
        /// The encoded result that ok_Click produces. In checkbox mode it also carries the mask
        /// built while the form was open.
        /// </summary>
        public UInt16 Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }
        /// <summary>
        /// True only when OK succeeded; the caller reads it after the form closes to tell a
        /// confirmed edit from a cancel.
        /// </summary>
        public bool Bool_ok
        {
            get
            {
                return bool_ok;
            }
            set
            {
                this.bool_ok = value;
            }
        }
        #endregion

        #region 变量
        //变量
        private String func_id;
        /// <summary>
        /// Below 8 it is the number of decimal places; 8, 12 and 16 select two, three or four hex
        /// option digits.
        /// </summary>
        private byte precesion;
        /// <summary>
        /// The table rows matched for func_id, kept after SerchInfo runs.
        /// </summary>
        private DataRow[] rowsinfo;
        /// <summary>
        /// Starts at 0. In checkbox mode the CheckedChanged handlers build it up, and in the other
        /// modes ok_Click sets it.
        /// </summary>
        private UInt16 value;

        //控件
        private bool enable_value0 = false;
        /// <summary>
        /// Each enable_valueN flag turns on the text box for digit slot N, and each
        /// enable_groupvalueN flag turns on that slot's combo list.
        /// </summary>
        private bool enable_value1 = false;
        private bool enable_value2 = false;
        private bool enable_value3 = false;

        private bool enable_groupvalue0 = false;
        private bool enable_groupvalue1 = false;
        private bool enable_groupvalue2 = false;
        private bool enable_groupvalue3 = false;

        private bool bool_ok = false;
        /// <summary>
        /// Set only by SerchInfo for PC.00–PC.02. It switches the form to checkbox mode.
        /// </summary>
        private bool bool_pc = false;//选择显示功能码组
        #endregion

        #region 临时定义
        /// <summary>
        /// Static, so every instance shares it. SerchInfo reads its funcid, valueinfo, parentid and
        /// funcvalue columns.
        /// </summary>
        public static DataTable dt_editinfo = new DataTable();
        #endregion

        /// <summary>
        /// Stays null unless the designer adds components, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components;
                
        /// <summary>
        /// Releases the designer components when disposing, then lets the base Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditForm));
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.funcgroup = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.check0 = new System.Windows.Forms.CheckBox();
            this.check11 = new System.Windows.Forms.CheckBox();
            this.check1 = new System.Windows.Forms.CheckBox();
            this.check10 = new System.Windows.Forms.CheckBox();
            this.check2 = new System.Windows.Forms.CheckBox();
            this.check9 = new System.Windows.Forms.CheckBox();
            this.check5 = new System.Windows.Forms.CheckBox();
            this.check8 = new System.Windows.Forms.CheckBox();
            this.check3 = new System.Windows.Forms.CheckBox();
            this.check7 = new System.Windows.Forms.CheckBox();
            this.check4 = new System.Windows.Forms.CheckBox();
            this.check6 = new System.Windows.Forms.CheckBox();
            this.danwei = new System.Windows.Forms.Label();
            this.value3 = new System.Windows.Forms.TextBox();
            this.value2 = new System.Windows.Forms.TextBox();
            this.value1 = new System.Windows.Forms.TextBox();
            this.value0 = new System.Windows.Forms.TextBox();
            this.group3 = new System.Windows.Forms.Label();
            this.group2 = new System.Windows.Forms.Label();
            this.group1 = new System.Windows.Forms.Label();
            this.group0 = new System.Windows.Forms.Label();
            this.group3value = new fennelin.MyControlBox.MyComboBox();
            this.group2value = new fennelin.MyControlBox.MyComboBox();
            this.group1value = new fennelin.MyControlBox.MyComboBox();
            this.group0value = new fennelin.MyControlBox.MyComboBox();
            this.funcgroup.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(321, 270);
            this.ok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(91, 39);
            this.ok.TabIndex = 1;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(464, 270);
            this.cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(91, 39);
            this.cancel.TabIndex = 2;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // funcgroup
            // 
            this.funcgroup.Controls.Add(this.panel1);
            this.funcgroup.Controls.Add(this.danwei);
            this.funcgroup.Controls.Add(this.value3);
            this.funcgroup.Controls.Add(this.value2);
            this.funcgroup.Controls.Add(this.value1);
            this.funcgroup.Controls.Add(this.value0);
            this.funcgroup.Controls.Add(this.group3);
            this.funcgroup.Controls.Add(this.group2);
            this.funcgroup.Controls.Add(this.group1);
            this.funcgroup.Controls.Add(this.group0);
            this.funcgroup.Controls.Add(this.group3value);
            this.funcgroup.Controls.Add(this.group2value);
            this.funcgroup.Controls.Add(this.ok);
            this.funcgroup.Controls.Add(this.group1value);
            this.funcgroup.Controls.Add(this.group0value);
            this.funcgroup.Controls.Add(this.cancel);
            this.funcgroup.Location = new System.Drawing.Point(14, 15);
            this.funcgroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.funcgroup.Name = "funcgroup";
            this.funcgroup.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.funcgroup.Size = new System.Drawing.Size(577, 316);
            this.funcgroup.TabIndex = 3;
            this.funcgroup.TabStop = false;
            this.funcgroup.Text = "P0.00";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.check0);
            this.panel1.Controls.Add(this.check11);
            this.panel1.Controls.Add(this.check1);
            this.panel1.Controls.Add(this.check10);
            this.panel1.Controls.Add(this.check2);
            this.panel1.Controls.Add(this.check9);
            this.panel1.Controls.Add(this.check5);
            this.panel1.Controls.Add(this.check8);
            this.panel1.Controls.Add(this.check3);
            this.panel1.Controls.Add(this.check7);
            this.panel1.Controls.Add(this.check4);
            this.panel1.Controls.Add(this.check6);
            this.panel1.Location = new System.Drawing.Point(190, 46);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(341, 178);
            this.panel1.TabIndex = 11;
            // 
            // check0
            // 
            this.check0.AutoSize = true;
            this.check0.Enabled = false;
            this.check0.Location = new System.Drawing.Point(5, 16);
            this.check0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check0.Name = "check0";
            this.check0.Size = new System.Drawing.Size(32, 19);
            this.check0.TabIndex = 10;
            this.check0.Text = "0";
            this.check0.UseVisualStyleBackColor = true;
            this.check0.CheckedChanged += new System.EventHandler(this.check0_CheckedChanged);
            // 
            // check11
            // 
            this.check11.AutoSize = true;
            this.check11.Enabled = false;
            this.check11.Location = new System.Drawing.Point(269, 154);
            this.check11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check11.Name = "check11";
            this.check11.Size = new System.Drawing.Size(38, 19);
            this.check11.TabIndex = 10;
            this.check11.Text = "11";
            this.check11.UseVisualStyleBackColor = true;
            this.check11.CheckedChanged += new System.EventHandler(this.check11_CheckedChanged);
            // 
            // check1
            // 
            this.check1.AutoSize = true;
            this.check1.Enabled = false;
            this.check1.Location = new System.Drawing.Point(5, 44);
            this.check1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check1.Name = "check1";
            this.check1.Size = new System.Drawing.Size(32, 19);
            this.check1.TabIndex = 10;
            this.check1.Text = "1";
            this.check1.UseVisualStyleBackColor = true;
            this.check1.CheckedChanged += new System.EventHandler(this.check1_CheckedChanged);
            // 
            // check10
            // 
            this.check10.AutoSize = true;
            this.check10.Enabled = false;
            this.check10.Location = new System.Drawing.Point(269, 126);
            this.check10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check10.Name = "check10";
            this.check10.Size = new System.Drawing.Size(38, 19);
            this.check10.TabIndex = 10;
            this.check10.Text = "10";
            this.check10.UseVisualStyleBackColor = true;
            this.check10.CheckedChanged += new System.EventHandler(this.check10_CheckedChanged);
            // 
            // check2
            // 
            this.check2.AutoSize = true;
            this.check2.Enabled = false;
            this.check2.Location = new System.Drawing.Point(5, 71);
            this.check2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check2.Name = "check2";
            this.check2.Size = new System.Drawing.Size(32, 19);
            this.check2.TabIndex = 10;
            this.check2.Text = "2";
            this.check2.UseVisualStyleBackColor = true;
            this.check2.CheckedChanged += new System.EventHandler(this.check2_CheckedChanged);
            // 
            // check9
            // 
            this.check9.AutoSize = true;
            this.check9.Enabled = false;
            this.check9.Location = new System.Drawing.Point(269, 99);
            this.check9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check9.Name = "check9";
            this.check9.Size = new System.Drawing.Size(32, 19);
            this.check9.TabIndex = 10;
            this.check9.Text = "9";
            this.check9.UseVisualStyleBackColor = true;
            this.check9.CheckedChanged += new System.EventHandler(this.check9_CheckedChanged);
            // 
            // check5
            // 
            this.check5.AutoSize = true;
            this.check5.Enabled = false;
            this.check5.Location = new System.Drawing.Point(5, 151);
            this.check5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check5.Name = "check5";
            this.check5.Size = new System.Drawing.Size(32, 19);
            this.check5.TabIndex = 10;
            this.check5.Text = "5";
            this.check5.UseVisualStyleBackColor = true;
            this.check5.CheckedChanged += new System.EventHandler(this.check5_CheckedChanged);
            // 
            // check8
            // 
            this.check8.AutoSize = true;
            this.check8.Enabled = false;
            this.check8.Location = new System.Drawing.Point(269, 71);
            this.check8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check8.Name = "check8";
            this.check8.Size = new System.Drawing.Size(32, 19);
            this.check8.TabIndex = 10;
            this.check8.Text = "8";
            this.check8.UseVisualStyleBackColor = true;
            this.check8.CheckedChanged += new System.EventHandler(this.check8_CheckedChanged);
            // 
            // check3
            // 
            this.check3.AutoSize = true;
            this.check3.Enabled = false;
            this.check3.Location = new System.Drawing.Point(5, 99);
            this.check3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check3.Name = "check3";
            this.check3.Size = new System.Drawing.Size(32, 19);
            this.check3.TabIndex = 10;
            this.check3.Text = "3";
            this.check3.UseVisualStyleBackColor = true;
            this.check3.CheckedChanged += new System.EventHandler(this.check3_CheckedChanged);
            // 
            // check7
            // 
            this.check7.AutoSize = true;
            this.check7.Enabled = false;
            this.check7.Location = new System.Drawing.Point(269, 44);
            this.check7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check7.Name = "check7";
            this.check7.Size = new System.Drawing.Size(32, 19);
            this.check7.TabIndex = 10;
            this.check7.Text = "7";
            this.check7.UseVisualStyleBackColor = true;
            this.check7.CheckedChanged += new System.EventHandler(this.check7_CheckedChanged);
            // 
            // check4
            // 
            this.check4.AutoSize = true;
            this.check4.Enabled = false;
            this.check4.Location = new System.Drawing.Point(5, 126);
            this.check4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check4.Name = "check4";
            this.check4.Size = new System.Drawing.Size(32, 19);
            this.check4.TabIndex = 10;
            this.check4.Text = "4";
            this.check4.UseVisualStyleBackColor = true;
            this.check4.CheckedChanged += new System.EventHandler(this.check4_CheckedChanged);
            // 
            // check6
            // 
            this.check6.AutoSize = true;
            this.check6.Enabled = false;
            this.check6.Location = new System.Drawing.Point(269, 16);
            this.check6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check6.Name = "check6";
            this.check6.Size = new System.Drawing.Size(32, 19);
            this.check6.TabIndex = 10;
            this.check6.Text = "6";
            this.check6.UseVisualStyleBackColor = true;
            this.check6.CheckedChanged += new System.EventHandler(this.check6_CheckedChanged);
            // 
            // danwei
            // 
            this.danwei.AutoSize = true;
            this.danwei.Location = new System.Drawing.Point(170, 31);
            this.danwei.Name = "danwei";
            this.danwei.Size = new System.Drawing.Size(15, 15);
            this.danwei.TabIndex = 9;
            this.danwei.Text = "V";
            // 
            // value3
            // 
            this.value3.Enabled = false;
            this.value3.Location = new System.Drawing.Point(66, 129);
            this.value3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.value3.Name = "value3";
            this.value3.Size = new System.Drawing.Size(96, 21);
            this.value3.TabIndex = 8;
            // 
            // value2
            // 
            this.value2.Enabled = false;
            this.value2.Location = new System.Drawing.Point(66, 95);
            this.value2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.value2.Name = "value2";
            this.value2.Size = new System.Drawing.Size(96, 21);
            this.value2.TabIndex = 8;
            // 
            // value1
            // 
            this.value1.Enabled = false;
            this.value1.Location = new System.Drawing.Point(66, 61);
            this.value1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.value1.Name = "value1";
            this.value1.Size = new System.Drawing.Size(96, 21);
            this.value1.TabIndex = 8;
            // 
            // value0
            // 
            this.value0.Enabled = false;
            this.value0.Location = new System.Drawing.Point(66, 28);
            this.value0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.value0.Name = "value0";
            this.value0.Size = new System.Drawing.Size(96, 21);
            this.value0.TabIndex = 8;
            // 
            // group3
            // 
            this.group3.AutoSize = true;
            this.group3.Location = new System.Drawing.Point(10, 132);
            this.group3.Name = "group3";
            this.group3.Size = new System.Drawing.Size(39, 15);
            this.group3.TabIndex = 7;
            this.group3.Text = "LED3:";
            // 
            // group2
            // 
            this.group2.AutoSize = true;
            this.group2.Location = new System.Drawing.Point(10, 99);
            this.group2.Name = "group2";
            this.group2.Size = new System.Drawing.Size(39, 15);
            this.group2.TabIndex = 7;
            this.group2.Text = "LED2:";
            // 
            // group1
            // 
            this.group1.AutoSize = true;
            this.group1.Location = new System.Drawing.Point(12, 65);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(39, 15);
            this.group1.TabIndex = 7;
            this.group1.Text = "LED1:";
            // 
            // group0
            // 
            this.group0.AutoSize = true;
            this.group0.Location = new System.Drawing.Point(12, 31);
            this.group0.Name = "group0";
            this.group0.Size = new System.Drawing.Size(39, 15);
            this.group0.TabIndex = 7;
            this.group0.Text = "LED0:";
            // 
            // group3value
            // 
            this.group3value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.group3value.Enabled = false;
            this.group3value.FormattingEnabled = true;
            this.group3value.Location = new System.Drawing.Point(223, 129);
            this.group3value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.group3value.Name = "group3value";
            this.group3value.Size = new System.Drawing.Size(347, 23);
            this.group3value.TabIndex = 6;
            this.group3value.SelectedIndexChanged += new System.EventHandler(this.group3value_SelectedIndexChanged);
            // 
            // group2value
            // 
            this.group2value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.group2value.Enabled = false;
            this.group2value.FormattingEnabled = true;
            this.group2value.Location = new System.Drawing.Point(223, 96);
            this.group2value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.group2value.Name = "group2value";
            this.group2value.Size = new System.Drawing.Size(347, 23);
            this.group2value.TabIndex = 5;
            this.group2value.SelectedIndexChanged += new System.EventHandler(this.group2value_SelectedIndexChanged);
            // 
            // group1value
            // 
            this.group1value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.group1value.Enabled = false;
            this.group1value.FormattingEnabled = true;
            this.group1value.Location = new System.Drawing.Point(223, 60);
            this.group1value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.group1value.Name = "group1value";
            this.group1value.Size = new System.Drawing.Size(347, 23);
            this.group1value.TabIndex = 4;
            this.group1value.SelectedIndexChanged += new System.EventHandler(this.group1value_SelectedIndexChanged);
            // 
            // group0value
            // 
            this.group0value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.group0value.DropDownWidth = 222;
            this.group0value.Enabled = false;
            this.group0value.FormattingEnabled = true;
            this.group0value.Location = new System.Drawing.Point(223, 28);
            this.group0value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.group0value.Name = "group0value";
            this.group0value.Size = new System.Drawing.Size(347, 23);
            this.group0value.TabIndex = 3;
            this.group0value.SelectedIndexChanged += new System.EventHandler(this.group0value_SelectedIndexChanged);
            // 
            // EditForm
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(605, 350);
            this.Controls.Add(this.funcgroup);
            this.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(613, 384);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(613, 384);
            this.Name = "EditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "写变频器";
            this.funcgroup.ResumeLayout(false);
            this.funcgroup.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region 显示界面控件
        private Button ok;
        private Button cancel;
        private GroupBox funcgroup;

        private Label group3;
        private Label group2;
        private Label group1;
        private Label group0;
        /// <summary>
        /// Option lists for digit slots 3 down to 0; an item's index is the digit value that gets
        /// encoded.
        /// </summary>
        private MyControlBox.MyComboBox group3value;
        private MyControlBox.MyComboBox group2value;
        private MyControlBox.MyComboBox group1value;
        private MyControlBox.MyComboBox group0value;
        private Label danwei;
        /// <summary>
        /// Text boxes for digit slots; value0 is the lowest digit and also shows the checkbox mask.
        /// </summary>
        private TextBox value0;
        private TextBox value3;
        private TextBox value2;
        private TextBox value1;
        /// <summary>
        /// checkN stands for bit N of value; the handlers keep that mapping.
        /// </summary>
        private System.Windows.Forms.CheckBox check10;
        private System.Windows.Forms.CheckBox check4;
        private System.Windows.Forms.CheckBox check9;
        private System.Windows.Forms.CheckBox check3;
        private System.Windows.Forms.CheckBox check8;
        private System.Windows.Forms.CheckBox check2;
        private System.Windows.Forms.CheckBox check7;
        private System.Windows.Forms.CheckBox check1;
        private System.Windows.Forms.CheckBox check6;
        private System.Windows.Forms.CheckBox check0;
        private System.Windows.Forms.CheckBox check11;
        private System.Windows.Forms.CheckBox check5;
        /// <summary>
        /// Holds the twelve checkboxes; it is only visible in checkbox mode.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        #endregion

    }
}
