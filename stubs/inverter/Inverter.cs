/*
 * Stand-in for the inverter (the drive itself), which is not on this machine. A console program
 * that opens the device end of a socat pseudo-terminal pair, the program opening the other end,
 * and answers one slave address as the drive does over Modbus RTU or ASCII, in the mode each
 * request came in. Every reply is computed from the request and these registers:
 *   0x0000-0x0FFF  parameters (group byte, index byte), written with 0x41, 0 until written
 *   0x3200-0x3202  command word, set frequency (0.01 Hz), virtual terminals, written with 0x06
 *   0x3300-0x3316  status, read-only: 0x3300 run-state word, 0x3303 output frequency, 0x330B
 *                  terminal word, 0x330C set frequency, 0x3301/0x3302/0x3315/0x3316 identity and
 *                  channels, the others 0
 * 0x03 reads one register, 0x06 and 0x41 write one and echo the request, 0x08 echoes its frame,
 * other functions get exception 0x01 and registers outside the map exception 0x02. Requests for
 * another slave address get no answer.
 * Usage: mono inverter.exe DEVICE [ADDRESS]   (the address is 5 unless given)
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

class Inverter
{
    const int Forward = 0x01, Ready = 0x02, Running = 0x04, Fault = 0x08, NormalRun = 0x400;
    readonly ushort[] parameters = new ushort[0x1000];
    readonly ushort[] control = new ushort[3];
    bool running, forward, fault;
    readonly byte address;

    Inverter(byte address)
    {
        this.address = address;
    }

    static void Main(string[] args)
    {
        byte address = args.Length > 1 ? Convert.ToByte(args[1]) : (byte)5;
        new Inverter(address).Serve(args[0]);
    }

    void Serve(string device)
    {
        using (FileStream line = new FileStream(device, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
        {
            List<byte> frame = new List<byte>();
            byte[] chunk = new byte[256];
            DateTime last = DateTime.MinValue;
            int count;
            while ((count = line.Read(chunk, 0, chunk.Length)) > 0)
            {
                // A pause on the line starts a new frame, as Modbus RTU's silent interval does.
                if ((DateTime.Now - last).TotalMilliseconds > 100)
                    frame.Clear();
                last = DateTime.Now;
                for (int i = 0; i < count; i++)
                    frame.Add(chunk[i]);
                byte[] reply;
                while ((reply = Take(frame)) != null)
                {
                    if (reply.Length == 0)
                        continue;
                    line.Write(reply, 0, reply.Length);
                    line.Flush();
                }
            }
        }
    }

    /// <summary>
    /// Takes one whole request off the front of frame and returns the reply to send (empty for
    /// none), or null while the request is still incomplete.
    /// </summary>
    byte[] Take(List<byte> frame)
    {
        if (frame.Count == 0)
            return null;
        if (frame[0] == ':')
        {
            int end = frame.IndexOf((byte)'\n');
            if (end < 0)
                return null;
            string text = Encoding.ASCII.GetString(frame.GetRange(1, end - 1).ToArray()).TrimEnd('\r');
            frame.RemoveRange(0, end + 1);
            byte[] request = FromHex(text);
            if (request == null || request.Length != 7 || Lrc(request, 6) != request[6])
                return new byte[0];
            byte[] answer = Answer(request);
            return answer == null ? new byte[0] : ToAscii(answer);
        }
        if (frame.Count < 8)
            return null;
        byte[] rtu = frame.GetRange(0, 8).ToArray();
        if (Crc(rtu, 6) != (rtu[6] | rtu[7] << 8))
        {
            frame.RemoveAt(0);
            return new byte[0];
        }
        frame.RemoveRange(0, 8);
        byte[] reply = Answer(rtu);
        if (reply == null)
            return new byte[0];
        ushort crc = Crc(reply, reply.Length);
        byte[] withCrc = new byte[reply.Length + 2];
        reply.CopyTo(withCrc, 0);
        withCrc[reply.Length] = (byte)(crc & 0xFF);
        withCrc[reply.Length + 1] = (byte)(crc >> 8);
        return withCrc;
    }

    /// <summary>
    /// The reply to the six bytes of a request, without its check bytes, or null when the request
    /// is for another slave.
    /// </summary>
    byte[] Answer(byte[] request)
    {
        if (request[0] != address)
            return null;
        byte func = request[1];
        int register = request[2] << 8 | request[3];
        ushort value = (ushort)(request[4] << 8 | request[5]);
        switch (func)
        {
            case 0x03:
                ushort data;
                if (!Read(register, out data))
                    return Exception(func, 0x02);
                return new byte[] { address, func, 2, (byte)(data >> 8), (byte)data };
            case 0x06:
                if (register < 0x3200 || register > 0x3202)
                    return Exception(func, 0x02);
                WriteControl(register - 0x3200, value);
                break;
            case 0x41:
                if (register > 0x0FFF)
                    return Exception(func, 0x02);
                parameters[register] = value;
                break;
            case 0x08:
                break;
            default:
                return Exception(func, 0x01);
        }
        byte[] echo = new byte[6];
        Array.Copy(request, echo, 6);
        return echo;
    }

    byte[] Exception(byte func, byte code)
    {
        return new byte[] { address, (byte)(func | 0x80), code };
    }

    void WriteControl(int index, ushort value)
    {
        control[index] = value;
        if (index != 0)
            return;
        // CollectRunStatus sends the command in the low byte, with 0x01 in the high byte.
        switch (value & 0xFF)
        {
            case 0x03: running = true; forward = true; break;
            case 0x01: running = true; forward = false; break;
            case 0x04:
            case 0x06:
            case 0x08: running = false; break;
            case 0x10: running = false; fault = true; break;
            case 0x80: fault = false; break;
        }
    }

    bool Read(int register, out ushort data)
    {
        data = 0;
        if (register <= 0x0FFF)
            data = parameters[register];
        else if (register >= 0x3200 && register <= 0x3202)
            data = control[register - 0x3200];
        else if (register >= 0x3300 && register <= 0x3316)
            data = Status(register);
        else
            return false;
        return true;
    }

    ushort Status(int register)
    {
        switch (register)
        {
            case 0x3300:
                int word = (fault ? Fault : Ready) | (running ? Running | NormalRun : 0) | (running && forward ? Forward : 0);
                return (ushort)word;
            case 0x3301: return 63;
            case 0x3302: return 15;
            case 0x3303: return running ? control[1] : (ushort)0;
            case 0x330B: return control[2];
            case 0x330C: return control[1];
            case 0x3315: return 2;
            case 0x3316: return 1;
            default: return 0;
        }
    }

    static ushort Crc(byte[] data, int length)
    {
        ushort crc = 0xFFFF;
        for (int i = 0; i < length; i++)
        {
            crc ^= data[i];
            for (int bit = 0; bit < 8; bit++)
                crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
        }
        return crc;
    }

    static byte Lrc(byte[] data, int length)
    {
        int sum = 0;
        for (int i = 0; i < length; i++)
            sum += data[i];
        return (byte)(-sum);
    }

    static byte[] FromHex(string text)
    {
        if (text.Length % 2 != 0)
            return null;
        byte[] bytes = new byte[text.Length / 2];
        for (int i = 0; i < bytes.Length; i++)
        {
            try { bytes[i] = Convert.ToByte(text.Substring(2 * i, 2), 16); }
            catch (FormatException) { return null; }
        }
        return bytes;
    }

    static byte[] ToAscii(byte[] message)
    {
        StringBuilder text = new StringBuilder(":");
        foreach (byte b in message)
            text.Append(b.ToString("X2"));
        text.Append(Lrc(message, message.Length).ToString("X2")).Append("\r\n");
        return Encoding.ASCII.GetBytes(text.ToString());
    }
}
