/*
 * The start dialog: the operator picks the language, the serial port and its settings, the Modbus
 * mode, the slave address and the permission. OK loads the language, function, edit and fault
 * tables from the database and the monitor list from its file; MainForm reads them all through the
 * properties below once the dialog has closed with DialogResult.OK.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using fennelin.database;

namespace fennelin
{
    public partial class Login : Form
    {
        /// <summary>
        /// Holds the index chosen in language_select, so 0 is English and 1 is 中文. Every field
        /// keeps its default until OK succeeds, so a cancelled dialog leaves these values and null
        /// tables behind its properties.
        /// </summary>
        private int language = 0;
        /// <summary>
        /// Starts at 5, the same value the address box shows before any edit.
        /// </summary>
        private byte address = 5;
        private String comaddress = "";
        /// <summary>
        /// The baud rate is kept as the list text, not as a number. Its default "9600" matches list
        /// index 3 set in the constructor.
        /// </summary>
        private String com_baud = "9600";
        private Parity com_partity = Parity.None;
        private int com_datalength = 8;
        /// <summary>
        /// The constructor and ok_Click overwrite this field from stopbit_select.
        /// </summary>
        private StopBits com_stopbit = StopBits.One;
        private int comunicationmode = 0;
        private int gl_select = 0;
        /// <summary>
        /// The six tables stay null until ok_Click reaches its load steps.
        /// </summary>
        private DataTable login_language_english;
        private DataTable login_language_chinese;
        private DataTable dt_function;
        private DataTable dt_editinfo;
        private DataTable dt_errinfo;
        private DataTable dt_monitor;

        public Login()
        {
            InitializeComponent();
            // With no serial ports the list stays empty and nothing is selected, so ok_Click reads
            // an empty port name. The box is not a drop-down list, so a name can also be typed.
            com_select.Items.AddRange(SerialPort.GetPortNames());
            if (com_select.Items.Count > 0)
                com_select.SelectedIndex = 0;
            language_select.SelectedIndex = 0;
            baud_select.SelectedIndex = 3;
            parity_select.SelectedIndex = 0;
            // Index 1 is "8" data bits.
            datalength_select.SelectedIndex = 1;
            stopbit_select.SelectedIndex = 0;
            mode_select.SelectedIndex = 0;
            permission_select.SelectedIndex = 0;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToByte accepts only whole numbers from 0 to 255. Text such as "256",
                // "-1", "abc" or an empty box throws, and the return keeps the dialog open with
                // nothing else changed.
                address = Convert.ToByte(address_text.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter in integer,for example 5", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            try
            {
                language = language_select.SelectedIndex;
                comaddress = com_select.Text;
                com_baud = baud_select.Text;
                // The list order None, Odd, Even matches Parity values 0, 1 and 2, so the index
                // casts straight to the enum.
                com_partity = (Parity)parity_select.SelectedIndex;
                com_datalength = Convert.ToInt32(datalength_select.Text);
                // StopBits.One is 1 and Two is 2, so the index plus one maps "1" to One and "2" to
                // Two.
                com_stopbit = (StopBits)(stopbit_select.SelectedIndex + 1);
                comunicationmode = mode_select.SelectedIndex;
                gl_select = permission_select.SelectedIndex;

                // Fresh tables with fixed column names are built on each OK and then passed by ref
                // to the loaders below.
                login_language_english = NewTable("control_name", "control_text");
                login_language_chinese = NewTable("control_name", "control_text");
                dt_function = NewTable("func_id", "func_value", "func_message", "func_range", "func_minset", "func_default", "func_enable", "func_style", "func_precision", "func_group");
                dt_editinfo = NewTable("id", "funcid", "parentid", "childrenid", "funcvalue", "valueinfo");
                dt_errinfo = NewTable("errid", "errcode", "errcausion", "errrel", "errgroup");
                // Both language tables are loaded with the fixed indexes 0 and 1 whatever the
                // choice. Only the function, edit and fault tables follow the selected language.
                DataAccess.ReturnLanguageTable(0, "Language", ref login_language_english);
                DataAccess.ReturnLanguageTable(1, "Language", ref login_language_chinese);
                DataAccess.ReturnFunctionTable(language, "Function", ref dt_function);
                DataAccess.ReturnEditInfoTable(language, "EditInfo", ref dt_editinfo);
                DataAccess.ReturnErrInfoTable(language, "ErrInfo", ref dt_errinfo);
                MyFile monitorfile = new MyFile();
                // The relative path resolves against the process's current directory.
                monitorfile.Load(".\\source\\monitor");
                dt_monitor = monitorfile.Dt;

                // DialogResult becomes OK only after every load has returned, so a caller that
                // sees OK can read all the tables. If a step throws, the fields assigned before it
                // keep their new values and the dialog stays open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Notice", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each column gets the DataColumn default type, string. With no names the table has no
        /// columns.
        /// </summary>
        private static DataTable NewTable(params string[] columns)
        {
            DataTable dt = new DataTable();
            foreach (string column in columns)
            {
                dt.Columns.Add(column);
            }
            return dt;
        }

        #region 对外属性
        /// <summary>
        /// The setters are public, so a caller can replace any value after the dialog has closed.
        /// </summary>
        public int Language
        {
            get { return language; }
            set { language = value; }
        }
        public byte Address
        {
            get { return address; }
            set { address = value; }
        }
        public String Comaddress
        {
            get { return comaddress; }
            set { comaddress = value; }
        }
        public String Com_baud
        {
            get { return com_baud; }
            set { com_baud = value; }
        }
        public Parity Com_partity
        {
            get { return com_partity; }
            set { com_partity = value; }
        }
        public int Com_datalength
        {
            get { return com_datalength; }
            set { com_datalength = value; }
        }
        public StopBits Com_stopbit
        {
            get { return com_stopbit; }
            set { com_stopbit = value; }
        }
        public int Comunicationmode
        {
            get { return comunicationmode; }
            set { comunicationmode = value; }
        }
        public int Gl_select
        {
            get { return gl_select; }
            set { gl_select = value; }
        }
        public DataTable Login_language_english
        {
            get { return login_language_english; }
            set { login_language_english = value; }
        }
        public DataTable Login_language_chinese
        {
            get { return login_language_chinese; }
            set { login_language_chinese = value; }
        }
        public DataTable Dt_function
        {
            get { return dt_function; }
            set { dt_function = value; }
        }
        public DataTable Dt_editinfo
        {
            get { return dt_editinfo; }
            set { dt_editinfo = value; }
        }
        public DataTable Dt_errinfo
        {
            get { return dt_errinfo; }
            set { dt_errinfo = value; }
        }
        public DataTable Dt_monitor
        {
            get { return dt_monitor; }
            set { dt_monitor = value; }
        }
        #endregion
    }
}
