/*
 * Shows the supplier's contact details. The parameterless constructor builds the designer layout
 * with Chinese texts, and the language constructor then overwrites every label, so it must chain
 * to this() first.
 */
using System.Windows.Forms;

namespace fennelin
{
    public partial class AboutUsForm : Form
    {
        public AboutUsForm()
        {
            InitializeComponent();
        }
        public AboutUsForm(int language):this()
        {
            // The Chinese address fits on one line, so the continuation label is emptied.
            if(language==1)
            {
                label_address.Text="地    址   ：示例市示例区示例路1号示例园区1栋";
                label_dianhua.Text="客服电话：(00)0000-00000000";
                label_email.Text="E-mail     ：market@company.example";
                label_gongs.Text="示例电子有限公司";
                label_wangz.Text ="公司网址：www.company.example";
                label_youbian.Text="邮    编   ：000000";
                label_address_continue.Text="";
                this.Text="关于我们";
            }
           if(language==0)
           {
               // The English address is split across two labels. The second line is padded with
               // spaces to line up under the first label's value.
               label_address.Text="Address          : Example Park, 1 Example Road, Example";
               label_address_continue.Text = "                  District, Example City";
               label_dianhua.Text="Service Hotline : (00)0000-00000000";
               label_email.Text = "E-mail             : sales@company.example";
               label_gongs.Text = "Example Electronics Co., Ltd";
               label_wangz.Text = "Website           : http://www.company.example";
               label_youbian.Text="Post       Code  : 000000";
               this.Text="AboutUs";
           }
      }
    }
}
