/*
 * Calls DSP.WriteCmd as the main window does and checks a write-then-read round trip, the drive's
 * error text for a refused register, a timeout from an unanswered address and how the precision
 * byte formats replies.
 */
using System.IO.Ports;
using NUnit.Framework;
using fennelin.com;

namespace fennelin.Tests
{
    /// <summary>
    /// DSP against the inverter stand-in, called as MainForm calls it.
    /// </summary>
    [TestFixture]
    public class ProtocolTests
    {
        DSP dsp;

        /// <summary>
        /// DSP holds the port statically, so each test opens it first and closes it afterwards.
        /// </summary>
        [SetUp]
        public void OpenPort()
        {
            dsp = new DSP(8, Gui.Port, "9600", Parity.None, StopBits.One);
            DSP.OpenCom(0);
        }

        [TearDown]
        public void ClosePort()
        {
            DSP.CloseCom();
        }

        [TestCase(0)]
        [TestCase(1)]
        public void WritesAParameterAndReadsItBack(int mode)
        {
            ushort value = (ushort)(mode == 0 ? 1234 : 4321);
            // High byte then low: 1234 becomes 0x04, 0xD2, and precision 2 makes the echo 12.34.
            ReturnData echo = dsp.WriteCmd(0, mode, 5, 0x41, 0x01, 0x00, (byte)(value >> 8), (byte)value, 2, "Hz");
            Assert.AreEqual(value / 100f, echo.org_data, 0.001);
            ReturnData read = dsp.WriteCmd(0, mode, 5, 0x03, 0x01, 0x00, 0x00, 0x01, 2, "Hz");
            Assert.AreEqual((value / 100.0).ToString("F2"), read.str_data);
        }

        [TestCase(0)]
        [TestCase(1)]
        public void ARefusedRegisterRaisesTheDrivesErrorText(int mode)
        {
            ExceptionErrCmd error = Assert.Throws<ExceptionErrCmd>(() => dsp.WriteCmd(0, mode, 5, 0x03, 0x40, 0x00, 0x00, 0x01, 0, ""));
            Assert.AreEqual("Illegal register address", error.Message);
        }

        [Test]
        public void ASilentSlaveTimesOut()
        {
            // Address 7 never replies, so both calls fail as communication errors, not command
            // errors.
            Assert.Throws<ExceptionErrCom>(() => dsp.WriteCmd(0, 0, 7, 0x03, 0x01, 0x00, 0x00, 0x01, 0, ""));
            Assert.Throws<ExceptionErrCom>(() => dsp.WriteCmd(1, 1, 7, 0x03, 0x01, 0x00, 0x00, 0x01, 0, ""));
        }

        /// <summary>
        /// 60 (0x3C) read back gives 2, 3 or 4 hex digits for precisions 8, 12 and 16, and one
        /// decimal, 6.0, for precision 1.
        /// </summary>
        [TestCase((byte)8, "3C")]
        [TestCase((byte)12, "03C")]
        [TestCase((byte)16, "003C")]
        [TestCase((byte)1, "6.0")]
        public void RepliesAreFormattedByPrecision(byte precision, string text)
        {
            dsp.WriteCmd(0, 0, 5, 0x41, 0x0F, 0x10, 0x00, 0x3C, precision, "");
            Assert.AreEqual(text, dsp.WriteCmd(0, 0, 5, 0x03, 0x0F, 0x10, 0x00, 0x01, precision, "").str_data);
        }
    }
}
