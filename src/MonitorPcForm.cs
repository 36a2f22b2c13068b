/*
 * The dialog sets its labels from a language code, parses the address when confirmed, and exposes
 * the results through properties that the caller reads after the form closes. Checkok reports
 * whether a confirm succeeded, so Address and Message carry entered values only when it is true.
 */
using System;
using System.Windows.Forms;

namespace fennelin
{
    public partial class MonitorPcForm : System.Windows.Forms.Form
    {
        private bool checkok = false;
        private String message = "";
        /// <summary>
        /// Stays 5 when the dialog closes without a successful confirm.
        /// </summary>
        private byte address = 5;
        private int language=0;

        public MonitorPcForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Language 0 switches the text to English and 1 to Chinese; any other value keeps the
        /// designer's Chinese text.
        /// </summary>
        public MonitorPcForm( int ilanguage,MainForm mff):this()
        {
            this.language =ilanguage;
            
            if (language == 0)
            {
                this.Text = "Add Slave PC";
                salvepcaddress_label.Text = "PC Address:";
                salvepcmessage_label.Text = "Describe:";

            }
            if (language == 1)
            {
                this.Text = "添加下位机";
                salvepcaddress_label.Text = "下位机地址：";
                salvepcmessage_label.Text = "描述：";
            }
        }

        private void queding_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToByte accepts only whole numbers from 0 to 255, so "12" gives 12. Input
                // such as "256", "abc" or an empty box throws, which leaves the form open with
                // checkok unchanged.
                address = Convert.ToByte(salvepcaddress_edit.Text);
                message = salvepcmessage_edit.Text;

                // Set before Close so the caller sees success once the dialog returns.
                checkok = true;
                this.Close();
            }
            catch (Exception)
            {
                if (language == 0)
                {
                    MessageBox.Show("Error format data", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
                }
                if (language == 1)
                {
                    MessageBox.Show("错误的数据格式", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
                }
            }
        }

        private void quxiao_Click(object sender, EventArgs e)
        {
            checkok = false;
            this.Close();
        }

        #region 对外属性

        public String Message
        {
            set
            { message = value; }
            get
            { return message; }
        }

        public bool Checkok
        {
            set
            { checkok = value; }
            get
            { return checkok; }
        }

        public byte Address
        {
            set
            { address = value; }
            get
            { return address; }
        }
        #endregion
    }
}
