/*
 * Asks the operator for the drive's slave address. The OK handler parses the text box as a byte
 * and, only when that succeeds, stores it and sets Okchecked before closing. A caller reads
 * Slaveadress and Okchecked after the dialog closes, since the OK button carries no DialogResult
 * of its own.
 */
using System;
using System.Windows.Forms;

namespace fennelin
{
    public partial class SlaveAddressFrom : Form
    {
        private byte slaveadress=0x5;
        private bool okchecked = false;
  
        public SlaveAddressFrom()
        {
            InitializeComponent();
        }

         /// <summary>
         /// Chaining to this() first creates the controls being retitled. Language 0 switches to
         /// English and 1 restores the Chinese designer texts; any other value keeps the designer
         /// texts.
         /// </summary>
         public SlaveAddressFrom(int language):this()
        {
            if (language==0)
            {
            this.Text="Slave PC Address";
            label_address.Text = "InverterAddress:";

            ok.Text="OK";
            cancel.Text="Cancel";
            }
            if (language == 1)
            {
                this.Text = "从机地址";
                label_address.Text = "变频器地址：";

                ok.Text = "确定";
                cancel.Text = "取消";
            }
        }

        private void ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToByte accepts only 0 to 255. Input such as "300", "-1", "abc" or an
                // empty box throws, so the catch shows the notice, the dialog stays open and the
                // previous address is kept.
                slaveadress = Convert.ToByte(address_text.Text );
                okchecked = true;
                this.Close();
            }
            catch (Exception )
            {
                MessageBox.Show("Please enter in integer,for example 5", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            // Only the box goes back to 5; the stored address and Okchecked are untouched, and the
            // button's DialogResult closes the form.
            this.address_text.Text = "5";
        }
        public byte Slaveadress
        {
            get { return slaveadress; }
            set { slaveadress = value; }
        }
        public bool Okchecked
        {
            get { return okchecked; }
            set { okchecked = value; }
        }
    }
}
