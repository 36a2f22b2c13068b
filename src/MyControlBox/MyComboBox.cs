using System.Windows.Forms;

namespace fennelin.MyControlBox
{
    /// <summary>
    /// 组合框控件
    /// </summary>
    public class MyComboBox : ComboBox
    {
    }
}
