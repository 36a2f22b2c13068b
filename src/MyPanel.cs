using System.Windows.Forms;

namespace MyPanel
{
    /// <summary>
    /// 波形显示面板
    /// </summary>
    public class MyPanel : Panel
    {
    }
}
