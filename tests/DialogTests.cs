/*
 * Opens small dialogs and calls two static DSP helpers. Before each blocking ShowDialog, a
 * Gui.Answer is queued. Its UI-thread timer fills the modal dialog's private controls and presses
 * its button while the modal loop runs. The dialog's public properties are checked after
 * ShowDialog returns. The DSP tests need no window and assert on returned values and exception
 * messages.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;
using fennelin.com;

namespace fennelin.Tests
{
    [TestFixture]
    public class DialogTests
    {
        [Test]
        public void SlaveAddressDialogReturnsTheTypedAddress()
        {
            SlaveAddressFrom dialog = new SlaveAddressFrom(0);
            Gui.Answer(form =>
            {
                Gui.Text(form, "address_text", "12");
                Gui.Click(form, "ok");
            });
            dialog.ShowDialog();
            Assert.AreEqual(12, dialog.Slaveadress);
            Assert.IsTrue(dialog.Okchecked);
        }

        [Test]
        public void AddUnitDialogReturnsAddressAndDescription()
        {
            MonitorPcForm dialog = new MonitorPcForm(0, null);
            Gui.Answer(form =>
            {
                Gui.Text(form, "salvepcaddress_edit", "7");
                Gui.Text(form, "salvepcmessage_edit", "Pump room");
                Gui.Click(form, "queding");
            });
            dialog.ShowDialog();
            Assert.AreEqual(7, dialog.Address);
            Assert.AreEqual("Pump room", dialog.Message);
            Assert.IsTrue(dialog.Checkok);
        }

        [TestCase(0, "AboutUs")]
        [TestCase(1, "关于我们")]
        public void AboutDialogOpensWithItsArt(int language, string title)
        {
            AboutUsForm dialog = new AboutUsForm(language);
            Gui.Answer(form => form.Close());
            dialog.ShowDialog();
            Assert.AreEqual(title, dialog.Text);
            Assert.IsNotNull(dialog.Icon);
            // panel1 is private, so Gui.Get reads it by reflection. A non-null BackgroundImage
            // shows the panel's picture was loaded.
            Assert.IsNotNull(Gui.Get<Panel>(dialog, "panel1").BackgroundImage);
        }

        [Test]
        public void FuncAddMapsEveryGroupLetterToItsRegister()
        {
            string letters = "0123456789ABCDEF";
            for (int group = 0; group < 16; group++)
            {
                // The group letter becomes the high byte and the index the low byte: P5.03 gives 5
                // << 8 | 3 = 0x0503.
                Assert.AreEqual(group << 8 | 3, DSP.FuncAdd("P" + letters[group] + ".03"));
            }
            // Lower case is accepted and the index is read as decimal: pa.10 is group A (10),
            // index 10, giving 0x0A0A.
            Assert.AreEqual(0x0A0A, DSP.FuncAdd("pa.10"));
            // An id without the dot is rejected with a plain Exception.
            Assert.Throws<Exception>(() => DSP.FuncAdd("P003"));
        }

        [Test]
        public void WriteDataExScalesDecimalsAndReadsDigitCodesAsHex()
        {
            // With 1 or 2 as the third argument, the text is scaled by ten to that power: 12.34 at
            // 2 gives 1234, and 10.5 at 1 gives 105.
            Assert.AreEqual(1234, DSP.WriteDataEx(0, "12.34", 2));
            Assert.AreEqual(105, DSP.WriteDataEx(0, "10.5", 1));
            Assert.AreEqual(1999, DSP.WriteDataEx(0, "19.99", 2));
            // With 8, 12 or 16 as the third argument, the digits are read as hexadecimal: "21"
            // gives 0x21 = 33, and "0FFF" gives 4095.
            Assert.AreEqual(0x21, DSP.WriteDataEx(0, "21", 8));
            Assert.AreEqual(0x123, DSP.WriteDataEx(0, "123", 12));
            Assert.AreEqual(0x0FFF, DSP.WriteDataEx(0, "0FFF", 16));
            // The message follows the first argument, English for 0 and Chinese for 1. G is not a
            // hex digit, so "G1" fails too.
            Exception error = Assert.Throws<Exception>(() => DSP.WriteDataEx(0, "12,x", 2));
            Assert.AreEqual("data format is error", error.Message);
            Assert.AreEqual("数据格式错误", Assert.Throws<Exception>(() => DSP.WriteDataEx(1, "G1", 8)).Message);
        }
    }
}
