/*
 * Drives a device over one serial port using Modbus framing, either RTU (binary frames with
 * CRC-16) or ASCII (hex characters with LRC). The parameterized constructor builds a single static
 * SerialPort shared by every instance, and OpenCom must open it before WriteCmd is used. WriteCmd
 * hands the request to RtuCommand or AsciiCommand. These build the frame with CmdCombin or
 * AsciiCmdCombin, write it, poll the port and return the reply bytes. WriteCmd then sorts the
 * reply by length into an exception reply for ErrCheck or a normal reply for Unpack and
 * BackDataEx. Static helpers WriteDataEx and FuncAdd turn text into 16-bit data values and
 * register numbers.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace fennelin.com
{
    public class DSP
    {
        #region 参数
        /// <summary>
        /// Static, so every DSP instance and the static OpenCom and CloseCom work on the same port
        /// object.
        /// </summary>
        public static SerialPort SerialPort { get => serialPort; set => serialPort = value; }

        /// <summary>
        /// Set only by the parameterized constructor and null until then, so OpenCom and CloseCom
        /// fail if no such DSP has been built.
        /// </summary>
        private static SerialPort serialPort;
        /// <summary>
        /// Port name, put in front of the open-failure and timeout messages.
        /// </summary>
        private static String com_adress;
        private bool com_open;
        /// <summary>
        /// Milliseconds, applied to both the read and the write timeout of the port.
        /// </summary>
        private int com_timeout = 1000;
        /// <summary>
        /// Milliseconds slept per polling step while RtuCommand and AsciiCommand wait for reply
        /// bytes.
        /// </summary>
        private int com_delay = 1;
        private static byte dsp_adress = 0x05;
        private static ReturnData return_data = new ReturnData();

        #endregion

        #region 构造函数
        /// <summary>
        /// Leaves the shared static port as it is.
        /// </summary>
        public DSP()
        { }
        //USB串口通讯构造函数
        //datalong 数据位
        //comadress 串口地址
        //com_baud 波特率
        //com_partity 奇偶校验模式
        //StopBits 停止位
        public DSP(int datalong, String comadress, String com_baud, Parity com_partity, StopBits StopBits)
            : this()
        {
            // Each construction replaces the static port and name used by all instances, so the
            // most recent one decides which port OpenCom, CloseCom and WriteCmd use.
            com_adress = comadress;
            // com_baud must be a decimal integer string, or Convert.ToInt32 throws before any port
            // exists; the port is created closed.
            serialPort = new SerialPort(com_adress, Convert.ToInt32(com_baud), com_partity, datalong, StopBits);
            serialPort.WriteTimeout = com_timeout;
            serialPort.ReadTimeout = com_timeout;
        }
        #endregion

        /// <summary>
        /// Opens the shared port if it is not already open and returns true once it is open; a port
        /// that does not open throws.
        /// </summary>
        public static bool OpenCom(int language)
        {
            // Open is attempted only when the port is closed, so calling this on an open port just
            // returns true.
            Boolean result = true; 
            try
            {
                if (serialPort.IsOpen == false) serialPort.Open();
                // If the port is still closed and language is neither 0 nor 1, nothing is thrown
                // and false is returned.
                if (serialPort.IsOpen == false)
                {
                    result = false;
                    if (language == 0)
                    {
                        throw new ExceptionErrCom(com_adress + "fail to open");
                    }
                    if (language == 1)
                    {
                        throw new ExceptionErrCom(com_adress + "打开失败");
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Every failure, including Open's own exceptions and the ExceptionErrCom above,
                // leaves as a plain Exception carrying only the message.
                throw new System.Exception(ex.Message);
            }
            return result;
        }
        public static void CloseCom()
        {
            // Closes whichever port the latest constructor created.
            serialPort.Close();
        }

        #region 通讯协议相关函数

        /// <summary>
        /// Modbus CRC-16 over the first length bytes: start at 0xFFFF, XOR in each byte, then shift
        /// eight times, XORing 0xA001 whenever the bit shifted out is 1.
        /// </summary>
        private ushort CRC(byte[] data, int length)
        {
            UInt16 resu = 0xffff;
            for (int i = 0; i < length; i++)
            {
                resu ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((resu & 1) == 1)
                    {
                        resu = (ushort)((resu >> 1) ^ 0xA001);
                    }
                    else
                    {
                        resu = (ushort)(resu >> 1);
                    }
                }
            }
            // Swaps the two bytes so that writing the high byte first sends the CRC's low byte
            // first, as RTU frames need; a raw CRC of 0x1234 is returned as 0x3412.
            resu = (ushort)(((resu & 0xFF) << 8) | (resu >> 8));
            return resu;
        }

        //CRC16校验
        private bool CrcCheck(byte crc_h, byte crc_l, byte[] data)
        {
            bool result = false;
            // The last two bytes of data are taken as the CRC. crc_h is the byte sent first, which
            // matches the high byte of the swapped value from CRC.
            ushort cal_crc = CRC(data, data.Length - 2);
            if ((crc_h << 8) + crc_l == cal_crc)
            {
                result = true;
            }
            return result;
        }

        //数据封装
        private byte[] CmdCombin(byte adress, byte func, byte start, byte end, byte data_h, byte data_l)
        {
            // Every frame is 8 bytes: address, function, two register bytes, two data bytes, CRC.
            // Function codes 0x07 and 0x10, and any not listed, return the array unfilled, all
            // zeros.
            byte[] data = new byte[8];
            ushort cal_crc = 0;
            switch (func)
            {
                case 0x03:
                    data[0] = adress;
                    data[1] = 0x03;
                    data[2] = start;
                    data[3] = end;
                    data[4] = 0x00;
                    // A read always asks for a count of one register, so the reply carries exactly
                    // one 16-bit value.
                    data[5] = 0x01;
                    cal_crc = CRC(data, 6);
                    data[6] = (byte)((cal_crc >> 8) & 0xff);
                    data[7] = (byte)(cal_crc & 0xff);
                    break;
                case 0x06:
                    data[0] = adress;
                    data[1] = 0x06;
                    data[2] = start;
                    data[3] = end;
                    data[4] = data_h;
                    data[5] = data_l;
                    cal_crc = CRC(data, 6);
                    data[6] = (byte)((cal_crc >> 8) & 0xff);
                    data[7] = (byte)(cal_crc & 0xff);
                    break;
                case 0x07:

                    break;
                case 0x08:
                    data[0] = adress;
                    data[1] = 0x08;
                    // For 0x08 and 0x42 the first register byte is forced to zero and start is
                    // ignored.
                    data[2] = 0x00;
                    data[3] = end;
                    data[4] = data_h;
                    data[5] = data_l;
                    cal_crc = CRC(data, 6);
                    data[6] = (byte)((cal_crc >> 8) & 0xff);
                    data[7] = (byte)(cal_crc & 0xff);
                    break;
                case 0x42:
                    data[0] = adress;
                    data[1] = 0x42;
                    data[2] = 0x00;
                    data[3] = end;
                    data[4] = data_h;
                    data[5] = data_l;
                    cal_crc = CRC(data, 6);
                    data[6] = (byte)((cal_crc >> 8) & 0xff);
                    data[7] = (byte)(cal_crc & 0xff);
                    break;
                case 0x41:
                    data[0] = adress;
                    data[1] = 0x41;
                    data[2] = start;
                    data[3] = end;
                    data[4] = data_h;
                    data[5] = data_l;
                    cal_crc = CRC(data, 6);
                    data[6] = (byte)((cal_crc >> 8) & 0xff);
                    data[7] = (byte)(cal_crc & 0xff);
                    break;
                case 0x10:

                    break;
            }
            return data;
        }

        //数据解包
        private bool Unpack(int mode, byte[] read, ref ushort data, byte func)
        {
            // read is the reply with any ASCII framing already decoded, and func comes from the
            // reply itself. Returns false and leaves data unchanged for an unlisted function or a
            // failed check.
            bool result = false;
            switch (func)
            {
                case 0x03:
                    // A 0x03 reply is address, function, byte count, value high, value low, then
                    // the check bytes starting at index 5.
                    if ((mode == 0 && Check(mode, read[5], read[6], read)) || (mode == 1 && Check(1, read[5], 0, read)))
                    {
                        result = true;
                        data = (ushort)((read[3] << 8) + read[4]);
                    }
                    break;
                case 0x06:
                    // The other handled functions echo four bytes after address and function, so
                    // the value sits at indices 4 and 5 and the check bytes start at 6.
                    if ((mode == 0 && Check(mode, read[6], read[7], read)) || (mode == 1 && Check(1, read[6], 0, read)))
                    {
                        result = true;
                        data = (ushort)((read[4] << 8) + read[5]);
                    }
                    break;
                case 0x07:

                    break;
                case 0x08:
                    if ((mode == 0 && Check(mode, read[6], read[7], read)) || (mode == 1 && Check(1, read[6], 0, read)))
                    {
                        result = true;
                        data = (ushort)((read[4] << 8) + read[5]);
                    }
                    break;
                case 0x42:
                    if ((mode == 0 && Check(mode, read[6], read[7], read)) || (mode == 1 && Check(1, read[6], 0, read)))
                    {
                        result = true;
                        data = (ushort)((read[4] << 8) + read[5]);
                    }
                    break;
                case 0x41:
                    if (mode == 0 && Check(mode, read[6], read[7], read) || mode == 1 && Check(1, read[6], 0, read))
                    {
                        result = true;
                        data = (ushort)((read[4] << 8) + read[5]);
                    }
                    break;
                case 0x10:

                    break;
            }
            return result;
        }

        //LRC校验
        private byte LRC(byte[] data, int length)
        {
            // Sums the covered bytes modulo 256, then takes the two's complement, so the bytes
            // plus the LRC sum to zero.
            byte resu = 0x00;
            for (int i = 0; i < length; i++)
            {
                resu = (byte)((resu + data[i]) & 0xff);
            }
            // Example: 05 03 00 01 00 01 sums to 0x0A, so the LRC is 0xF6.
            resu = (byte)((~resu + 1) & 0xff);
            return resu;

        }
        private bool LrcCheck(byte lrc, byte[] data)
        {
            bool result = false;
            // The final byte is the LRC, and everything before it is summed.
            byte cal_lrc = LRC(data, data.Length - 1);
            if (lrc == cal_lrc)
            {
                result = true;
            }
            return result;
        }

        //ASCII数据封装
        //将16进制的数据转换为ASCII码，再加上头尾码
        private byte[] AsciiCmdCombin(byte adress, byte func, byte start, byte end, byte data_h, byte data_l)
        {
            // Starts from the binary RTU frame and computes the LRC over its first six bytes. The
            // CRC is then dropped, leaving a 7-byte frame of address, function, four payload bytes
            // and LRC.
            byte[] data_temp = CmdCombin(adress, func, start, end, data_h, data_l);
            byte lrc = LRC(data_temp, data_temp.Length - 2);
            // The copy loop fills indices 0 to 5, and index 6 receives the LRC.
            byte[] frame = new byte[data_temp.Length - 1];
            int i;
            for (i = 0; i < frame.Length - 1; i++)
            {
                frame[i] = data_temp[i];
            }
            frame[frame.Length - 1] = lrc;
            byte[] data_ascii = new byte[frame.Length * 2];
            byte high, low;
            for (i = 0; i < frame.Length; i++)
            {
                // Each nibble becomes an uppercase hex character. Values 0 to 9 add 0x30 and
                // values 10 to 15 add 0x37, so 10 lands on 'A' (0x41); for example 0xF6 becomes
                // 'F' (0x46) then '6' (0x36).
                high = (byte)((frame[i] & 0xf0) >> 4);
                if (high > 9)
                {
                    high += 0x37;
                }
                else
                {
                    high += 0x30;
                }
                low = (byte)(frame[i] & 0x0f);
                if (low > 9)
                {
                    low += 0x37;
                }
                else
                {
                    low += 0x30;
                }
                data_ascii[2 * i] = high;
                data_ascii[2 * i + 1] = low;
            }
            // The final frame is 17 bytes: ':' (0x3a), the 14 hex characters, then CR (0x0d) and
            // LF (0x0a).
            byte[] data = new byte[data_ascii.Length + 3];
            for (int k = 0; k < data.Length; k++)
            {
                if (k == 0)
                {
                    data[0] = 0x3a;
                }
                else if (k == data.Length - 2)
                {
                    data[data.Length - 2] = 0x0d;
                }
                else if (k == data.Length - 1)
                {
                    data[data.Length - 1] = 0x0a;
                }
                else
                {
                    data[k] = data_ascii[k - 1];
                }
            }
            return data;
        }

        //校验
        private bool Check(int mode, byte rc_h, byte rc_l, byte[] data)
        {
            // Mode 0 checks a CRC made of rc_h and rc_l. Mode 1 checks an LRC held in rc_h and
            // ignores rc_l. Any other mode fails.
            bool result = false;
            if (mode == 0)
            {
                result = CrcCheck(rc_h, rc_l, data);
            }
            if (mode == 1)
            {
                result = LrcCheck(rc_h, data);
            }
            return result;
        }
        #endregion

        #region 通信接口及数据交互
        //通讯接口
        /// <summary>
        /// 向驱动器写命令
        /// </summary>
        /// <param name="language">通知返回文本的语言</param>
        /// <param name="mode">模式0：RTU模式 1：ASCII模式</param>
        /// <param name="adress">从机地址</param>
        /// <param name="func">功能码</param>
        /// <param name="start">起始地址</param>
        /// <param name="end">结束地址</param>
        /// <param name="data_h">写入的高8位</param>
        /// <param name="data_l">写入的低8位</param>
        /// <param name="precision">精度</param>
        /// <param name="unit">单位</param>
        /// <returns></returns>
        public ReturnData WriteCmd(int language, int mode, byte adress, byte func, byte start, byte end, byte data_h, byte data_l, byte precision, String unit)
        {
            ushort data=0;//返回的数据
            float value=0;
            string hex = "";//返回的数据16进制字符串
            string message = "";//返回状态码
            int status_code = 0;
            try
            {
                // For a mode other than 0 or 1 nothing is sent, and the empty list falls through
                // to the timeout exception below.
                List<byte> result = new List<byte>();
                if (mode == 0)
                {
                    result = RtuCommand(language, adress, func, start, end, data_h, data_l);
                }
                if (mode == 1)
                {
                    result  = AsciiCommand(language, adress, func, start, end, data_h, data_l);
                }
                byte[] dataresult = result.ToArray();//将返回数据由List<byte>类型转换为Byte数组类型

                //如果buffer(返回数据内容)的长度小于应答包的最小长度，说明返回数据包应为异常码
                if ((mode == 0 && dataresult.Length == 5) || (mode == 1 && dataresult.Length == 4))
                {
                    // If ErrCheck does not throw, as with an unlisted code, the 5- or 4-byte
                    // length still fails the normal-reply test below and ends in the timeout
                    // exception.
                    if (Check(mode, dataresult[3], mode == 0 ? dataresult[4] : (byte)0, dataresult))//校验异常码
                    {
                        ErrCheck(language, func, dataresult);
                    }
                    else
                    {
                        if (language == 0)
                        {
                            throw new ExceptionErrCom("Error of CRC/LRC checkout");
                        }
                        if (language == 1)
                        {
                            throw new ExceptionErrCom("CRC/LRC校验错误");
                        }
                    }
                }

                //如果数据为正常应答包
                if ((mode == 0 && (dataresult.Length == 7 || dataresult.Length == 8)) || (mode == 1 && (dataresult.Length == 6 || dataresult.Length == 7)))
                {
                    // The function byte of the reply, not func, picks the layout in Unpack.
                    if (Unpack(mode, dataresult, ref data, dataresult[1]))
                    {
                        // For example, a register value of 1234 with precision 2 gives hex "12.34"
                        // and value 12.34.
                        hex = BackDataEx(unit, precision, data, out value);
                    }
                    else
                    {
                        if (language == 0)
                        {
                            throw new ExceptionErrCom("Error of CRC/LRC checkout");
                        }
                        if (language == 1)
                        {
                            throw new ExceptionErrCom("CRC/LRC校验错误");
                        }
                    }
                }
                else
                {
                    // Any other length, including a short reply of 1 to 4 bytes, is reported as a
                    // timeout.
                    if (language == 0)
                    {
                        throw new ExceptionErrCom(com_adress + "communication is overtime!");
                    }
                    if (language == 1)
                    {
                        throw new ExceptionErrCom(com_adress + "通讯超时！");
                    }
                }
            }
            catch (ExceptionErrCmd ex)
            {
                //报出异常码
                throw new ExceptionErrCmd(ex.Message);
            }
            catch (ExceptionErrCom ex)
            {
                throw new ExceptionErrCom(ex.Message);
            }
            catch (ThreadAbortException)
            {

            }
            catch (System.Exception ex)
            {
                // The two DSP exception types keep their type; any other exception becomes a plain
                // Exception with only its message.
                throw new System.Exception(ex.Message);
            }
            return new ReturnData(hex, message, status_code, value);
        }

        //Modbus Rtu通讯函数
        private List<byte> RtuCommand(int language, byte adress, byte func, byte start, byte end, byte data_h, byte data_l)
        {
            // Returns the raw reply bytes including the CRC, which WriteCmd checks.
            List<byte> result = new List<byte>();
            try
            {
                byte[] data = CmdCombin(adress, func, start, end, data_h, data_l);
                // Drops stale input from an earlier exchange, so the reply read below starts at
                // its first byte.
                serialPort.DiscardInBuffer();
                serialPort.Write(data, 0, data.Length);
                // Waits up to 200 steps of com_delay for 5 bytes, the length of the shortest
                // reply, an exception reply.
                for (int i = 0; serialPort.BytesToRead < 5 && i < 200; i++)
                {
                    System.Threading.Thread.Sleep(com_delay);
                }
                // Only an empty buffer counts as a timeout here. A reply of 1 to 4 bytes is still
                // read and then fails WriteCmd's length test.
                if (serialPort.BytesToRead == 0)
                {
                    if (language == 0)
                    {
                        throw new ExceptionErrCom(com_adress + "communication is overtime!");
                    }
                    if (language == 1)
                    {
                        throw new ExceptionErrCom(com_adress + "通讯超时！");
                    }
                }
                result.Clear();
                // Bytes are read one at a time. Completeness is judged only once more than 4 have
                // arrived and the buffer is momentarily empty.
                while (serialPort.BytesToRead > 0)
                {
                    result.Add((byte)serialPort.ReadByte());

                    if ((result.Count > 4) && serialPort.BytesToRead == 0)
                    {
                        // A reply is complete at 5 bytes with function 0x83, at 7 with 0x03, or at
                        // 8 with any other function. Because && binds tighter than ||, the tests
                        // for 0x86, 0x88, 0xC1 and 0xC2 carry no count, so those end the read at
                        // any length above 4.
                        if (result.Count == 5 && result[1] == 0x83 || result[1] == 0x86 || result[1] == 0x88 || result[1] == 0xC1 || result[1] == 0xC2 || result.Count == 7 && result[1] == 0x03 || result.Count == 8 && result[1] != 0x03)
                        {
                            break;
                        }
                        // Otherwise waits up to 10 more steps for the rest of the frame; silence
                        // after that is a timeout.
                        for (int i = 0; serialPort.BytesToRead == 0 && i < 10; i++)
                        {
                            System.Threading.Thread.Sleep(com_delay);
                        }
                        if (serialPort.BytesToRead == 0)
                        {
                            if (language == 0)
                            {
                                throw new ExceptionErrCom(com_adress + "communication is overtime!");
                            }
                            if (language == 1)
                            {
                                throw new ExceptionErrCom(com_adress + "通讯超时！");
                            }
                        }
                    }

                }
            }
            catch (ExceptionErrCom ex)
            {
                throw new ExceptionErrCom(ex.Message);
            }
            catch (IOException ex)
            {
                // Port I/O failures and operations on a closed port are reported as
                // ExceptionErrCom with the original message.
                throw new ExceptionErrCom(ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new ExceptionErrCom(ex.Message);
            }
            catch (ThreadAbortException)
            {

            }
            catch (System.Exception ex)
            {
                // A TimeoutException from Write or ReadByte matches none of the types above and
                // leaves here as a plain Exception.
                throw new System.Exception(ex.Message);
            }
            return result;
        }

        //Modbus Ascii通讯函数
        private List<byte> AsciiCommand(int language, byte adress, byte func, byte start, byte end, byte data_h, byte data_l)
        {
            List<byte> result = new List<byte>();
            try
            {
                byte[] data_cmd = AsciiCmdCombin(adress, func, start, end, data_h, data_l);
                serialPort.DiscardInBuffer();
                serialPort.Write(data_cmd, 0, data_cmd.Length);
                // 11 characters is the shortest ASCII reply: ':', 8 hex characters for the 4-byte
                // exception reply, then CR and LF.
                for (int i = 0; serialPort.BytesToRead < 11 && i < 200; i++)
                {
                    System.Threading.Thread.Sleep(com_delay);
                }
                if (serialPort.BytesToRead == 0)
                {
                    if (language == 0)
                    {
                        throw new ExceptionErrCom(com_adress + "communication is overtime!");
                    }
                    if (language == 1)
                    {
                        throw new ExceptionErrCom(com_adress + "通讯超时！");
                    }
                }
                result.Clear();
                while (serialPort.BytesToRead > 0)
                {
                    result.Add((byte)serialPort.ReadByte());

                    if (result.Count > 10 && serialPort.BytesToRead == 0)
                    {
                        // Index 0 is ':', 1 and 2 are the address and 3 and 4 the function code in
                        // hex. A reply is complete at 11 characters with function "83", "86",
                        // "88", "C1" or "C2", at 15 with "03", or at 17 with any other function.
                        if (result.Count == 11 && (result[3] == 0x38 && result[4] == 0x33 || result[3] == 0x38 && result[4] == 0x36 || result[3] == 0x38 && result[4] == 0x38 || result[3] == 0x43 && result[4] == 0x31 || result[3] == 0x43 && result[4] == 0x32) ||
                            result.Count == 15 && result[3] == 0x30 && result[4] == 0x33 || result.Count == 17 && (result[3] != 0x30 || result[4] != 0x33))
                        {
                            break;
                        }
                        for (int i = 0; serialPort.BytesToRead == 0 && i < 10; i++)
                        {
                            System.Threading.Thread.Sleep(com_delay);
                        }
                        if (serialPort.BytesToRead == 0)
                        {
                            if (language == 0)
                            {
                                throw new ExceptionErrCom(com_adress + "communication is overtime!");
                            }
                            if (language == 1)
                            {
                                throw new ExceptionErrCom(com_adress + "通讯超时！");
                            }
                        }
                    }
                }
            }
            catch (ExceptionErrCom ex)
            {
                throw new ExceptionErrCom(ex.Message);
            }
            catch (IOException ex)
            {
                // Same wrapping as in RtuCommand.
                throw new ExceptionErrCom(ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new ExceptionErrCom(ex.Message);
            }
            catch (ThreadAbortException)
            {

            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            //消除头尾固定码13 10 58,
            result.RemoveAt(0);
            // With the leading ':' removed above, these two lines drop LF and then CR, leaving
            // only hex characters.
            result.RemoveAt(result.Count - 1);
            result.RemoveAt(result.Count - 1);
            List<byte> data = new List<byte>();
            //16进制的ASCII数转换为byte数组数据内容
            data.Clear();
            // Each pair of characters becomes one byte, so 11, 15 and 17 characters decode to 4, 6
            // and 7 bytes, the lengths WriteCmd expects. Characters above '9' subtract 0x37,
            // matching uppercase A to F; "F6" gives (15 << 4) + 6 = 0xF6.
            for (int i = 0; i < (result.Count / 2); i++)
            {
                byte temp = result[2 * i];
                if (temp > 0x39)
                {
                    temp = (byte)(temp - 0x37);
                }
                else
                {
                    temp = (byte)(temp - 0x30);
                }
                byte temp1 = result[2 * i + 1];
                if (temp1 > 0x39)
                {
                    temp1 = (byte)(temp1 - 0x37);
                }
                else
                {
                    temp1 = (byte)(temp1 - 0x30);
                }
                data.Add((byte)((temp << 4) + temp1));
            }
            return data;
        }

        //根据通讯协议，转换相关数据内容
        private String BackDataEx(String unit, byte precision, ushort value, out float data)
        {
            // Precision 16, 12 and 8 select 4, 3 and 2 hex digits. These are minimum widths, so
            // 0x1234 with precision 8 still prints "1234", and data stays 0 on these paths.
            data = 0;
            String hex = null;//返回的数据16进制字符串
            {
                //根据精度，取得返回的相应的数值及格式
                if (precision == 16)//返回数据为16进制
                {
                    hex = String.Format("{0:X4}", value);
                }
                else if (precision == 12)//返回数据为16进制
                {
                    hex = String.Format("{0:X3}", value);
                }
                else if (precision == 8)//返回数据为16进制
                {
                    hex = String.Format("{0:X2}", value);
                }
                //返回数据为10进制
                else
                {
                    // Any other precision is a count of decimal places: the value is divided by
                    // 10^precision and printed with that many places, for example 1234 with
                    // precision 2 gives 12.34.
                    string a1 = "{0:F" + Convert.ToString(precision) + "}";
                    data = (float)(value / Math.Pow(10, precision));
                    hex = String.Format(a1, value / Math.Pow(10, precision));
                }
            }
            return hex;
        }

        //将写数据转换为可写入数据
        public static ushort WriteDataEx(int language, String str_value, byte precesion)
        {
            //写入精度小于8时数据为10进制，否则为16进制
            ushort data = 0;
            try
            {
                // Reverses BackDataEx's decimal branch: "12.34" with precision 2 becomes
                // round(1234.0) = 1234. Parsing follows the current culture.
                if (precesion < 8)//数据为10进制
                {
                    Double temp = Convert.ToDouble(str_value);
                    data = (ushort)Math.Round(temp * Math.Pow(10, precesion));
                }
                else//数据为16进制
                {
                    // Precision 8 and above reads the text as hex, so "1A2B" gives 0x1A2B; text
                    // beyond 16 bits fails to parse.
                    data = Convert.ToUInt16(str_value, 16);
                }
            }
            catch (System.Exception)
            {
                // Any parse failure becomes a plain Exception with a localized message. For any
                // other language value the method returns 0.
                if (language == 0)
                {
                    throw new System.Exception("data format is error");
                }
                if (language == 1)
                {
                    throw new System.Exception("数据格式错误");
                }
            }
            return data;
        }
        #endregion

        #region 错误码检验及转换
        //检验错误码
        private bool ErrCheck(int language, byte cmd, byte[] data_result)
        {
            // An exception reply has bit 7 of the function code set, so a sent 0x03 comes back as
            // 0x83 and 0x41 as 0xC1, the same values RtuCommand and AsciiCommand stop on.
            bool result = false;
            //如果功能码位错误应答功能码
            if (data_result[1] == (cmd + 128))
            {
                //根据错误码，返回相应的错误信息
                switch (data_result[2])
                {
                    // Each listed exception code throws ExceptionErrCmd with its text. Unlisted
                    // codes, or a language other than 0 or 1, leave the switch and return false.
                    case 0x00:
                        if (language == 0)
                        {
                            throw new ExceptionErrCmd("Illegal function parameters");
                        }
                        if (language == 1)
                        {
                            throw new ExceptionErrCmd("功能参数错误");
                        }
                        break;
                    case 0x01:
                        if (language == 0)
                        {
                            throw new ExceptionErrCmd("Illegal function parameters");
                        }
                        if (language == 1)
                        {
                            throw new ExceptionErrCmd("非法功能参数");
                        }
                        break;
                    case 0x02:
                        if (language == 0)
                        {
                            throw new ExceptionErrCmd("Illegal register address");
                        }
                        if (language == 1)
                        {
                            throw new ExceptionErrCmd("非法寄存器地址");
                        }
                        break;
                    case 0x03:
                        if (language == 0)
                        {
                            throw new ExceptionErrCmd("Data fault. Data is beyond the upper/lower bound");
                        }
                        if (language == 1)
                        {
                            throw new ExceptionErrCmd("数据错误，即数据超过上限或者下限");
                        }
                        break;
                    case 0x04:
                        if (language == 0)
                        {
                            throw new ExceptionErrCmd("Slave operation fails (including fault caused by data invalid)");
                        }
                        if (language == 1)
                        {
                            throw new ExceptionErrCmd("从机操作失败（包括数据在上下限范围之内，但是数据无效引起的错误）");
                        }
                        break;
                    case 0x05:
                        if (language == 0)
                        {
                            throw new ExceptionErrCmd("Command is valid, in the operation process. It is mainly used to save data to nonvolatile storages.");
                        }
                        if (language == 1)
                        {
                            throw new ExceptionErrCmd("命令有效，正在处理中，主要应用在存储数据到非易失性存储中");
                        }
                        break;
                    case 0x06:
                        if (language == 0)
                        {
                            throw new ExceptionErrCmd("The slave is busy. Try later. It is mainly used to save data to nonvolatile storages.");
                        }
                        if (language == 1)
                        {
                            throw new ExceptionErrCmd("从机忙，请稍后再试，主要应用在存储数据到非易失性存储中");
                        }
                        break;
                    case 0x18:
                        if (language == 0)
                        {
                            throw new ExceptionErrCmd("Incorrect information frame, including incorrect information length and incorrect checking.");
                        }
                        if (language == 1)
                        {
                            throw new ExceptionErrCmd("信息帧错误：包括信息长度错误和校验错误");
                        }
                        break;
                    case 0x20:
                        if (language == 0)
                        {
                            throw new ExceptionErrCmd("Parameters cannot be modified.");
                        }
                        if (language == 1)
                        {
                            throw new ExceptionErrCmd("参数不可修改");
                        }
                        break;
                    case 0x21:
                        if (language == 0)
                        {
                            throw new ExceptionErrCmd("Parameters are unchangeable when the inverter is in operating status.");
                        }
                        if (language == 1)
                        {
                            throw new ExceptionErrCmd("参数运行时不可修改");
                        }
                        break;
                    case 0x22:
                        if (language == 0)
                        {
                            throw new ExceptionErrCmd("Parameters are protected by password.");
                        }
                        if (language == 1)
                        {
                            throw new ExceptionErrCmd("参数受密码保护");
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // A reply whose function byte is not the exception form passes and returns true.
                result = true;
            }
            return result;
        }
        #endregion

        //功能号转换函数
        public static ushort FuncAdd(String funcid)
        {
            // Splits the text into runs of word characters, and exactly two runs are required;
            // "p1-10" is uppercased to "P1-10" and yields "P1" and "10".
            Regex reg = new Regex(@"(\w)+");
            funcid = funcid.ToUpper();//大写
            MatchCollection mc = reg.Matches(funcid);
            ushort id = 0;
            if (mc.Count == 2)
            {
                // The first run sets the high byte 0x00 to 0x0F from the hex digit after 'P'. The
                // second run is parsed as decimal and added, so "P1-10" gives 0x0100 + 10 =
                // 0x010A, and a non-numeric second run throws from Convert.ToInt16.
                switch (mc[0].Value)
                {
                    case "P0":
                        id = (ushort)Convert.ToInt16(mc[1].Value);
                        break;
                    case "P1":
                        id = (ushort)(0x0100 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "P2":
                        id = (ushort)(0x0200 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "P3":
                        id = (ushort)(0x0300 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "P4":
                        id = (ushort)(0x0400 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "P5":
                        id = (ushort)(0x0500 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "P6":
                        id = (ushort)(0x0600 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "P7":
                        id = (ushort)(0x0700 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "P8":
                        id = (ushort)(0x0800 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "P9":
                        id = (ushort)(0x0900 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "PA":
                        id = (ushort)(0x0a00 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "PB":
                        id = (ushort)(0x0b00 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "PC":
                        id = (ushort)(0x0c00 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "PD":
                        id = (ushort)(0x0d00 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "PE":
                        id = (ushort)(0x0e00 + Convert.ToInt16(mc[1].Value));
                        break;
                    case "PF":
                        id = (ushort)(0x0f00 + Convert.ToInt16(mc[1].Value));
                        break;
                    default:
                        throw new System.Exception("Fail to match the function id");
                }
            }
            else
            {
                throw new System.Exception("Fail to match the function id");
            }
            return id;
        }
    }
}
