/*
 * Logs in through Gui.Start with a language index, 0 for English or 1 for Chinese, then checks
 * that the port is open and that the main window's title, tab and tree texts are in that language;
 * the window is closed in finally so a failed assertion does not leave it open.
 */
using System.IO.Ports;
using System.Windows.Forms;
using NUnit.Framework;
using fennelin.com;

namespace fennelin.Tests
{
    [TestFixture]
    public class StartTests
    {
        [TestCase(0, "Vector Control Inverter", "Parameters", "P1:Basic operation parameters")]
        [TestCase(1, "矢量控制变频器", "参数", "P1:基本运行参数")]
        public void LoginOpensTheMainWindowInTheChosenLanguageWithThePortOpen(int language, string title, string tab, string group)
        {
            MainForm main = Gui.Start(language);
            try
            {
                Assert.IsTrue(DSP.SerialPort.IsOpen);
                StringAssert.Contains(title, main.Text);
                Assert.AreEqual(tab, Gui.Get<TabPage>(main, "parameters").Text);
                TreeView tree = Gui.Get<TreeView>(main, "treeview");
                Assert.AreEqual(language == 0 ? "Function parameters" : "功能参数", tree.Nodes[0].Text);
                Assert.AreEqual(group, tree.Nodes[0].Nodes[1].Text);
                Login lg = Gui.Get<Login>(main, "lg");
                // The two login language tables must have the same number of rows.
                Assert.AreEqual(lg.Login_language_english.Rows.Count, lg.Login_language_chinese.Rows.Count);
            }
            finally
            {
                Gui.Close(main);
            }
        }
    }
}
