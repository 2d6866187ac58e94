/*
 * Builds Modbus RTU request frames, writes them to a SerialPort and waits for a reply of a known
 * length. Each frame is the station, the function code, a body and a CRC. The public read and
 * write helpers all go through Request, which returns the checked reply or null. The read helpers
 * then decode the register bytes, high byte first, while the write helpers only need a valid
 * reply. Requests on the same port are serialized by locking on the port object.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace ServoPro
{
    /// <summary>
    /// Modbus RTU 主站：读写驱动器寄存器。32位数据高字在前。
    /// 无应答、校验错误、站号或功能码不符、异常应答、串口未打开时返回 false，不抛异常。
    /// </summary>
    public static class SerialComm
    {
        //应答超时(ms)
        const int TimeOut = 300;

        /// <summary>
        /// 通信帧记录：发送(true)/接收(false)，帧数据
        /// </summary>
        public static event Action<bool, byte[]> FrameLogged;

        #region 功能码
        public static bool ReadRegister(byte slave, int addr, int count, ref short[] data, SerialPort port)
        {
            // The body is the start address and the register count, each sent high byte first. The
            // expected reply is 3 header bytes (station, function, byte count), then 2 bytes per
            // register, then 2 CRC bytes; for a count of 2 that is 3 + 4 + 2 = 9 bytes.
            byte[] reply = Request(slave, 0x03, new byte[] { (byte)(addr >> 8), (byte)addr, (byte)(count >> 8), (byte)count }, 3 + 2 * count + 2, port);
            // The caller's data array must hold at least count elements, because its size is not
            // checked here.
            if (reply == null || reply[2] != 2 * count)
                return false;
            for (int i = 0; i < count; i++)
            {
                // For example, the bytes 0x12 0x34 give the register value 0x1234.
                data[i] = (short)((reply[3 + 2 * i] << 8) | reply[4 + 2 * i]);
            }
            return true;
        }

        public static bool ReadRegister32(byte slave, int addr, ref int value, SerialPort port)
        {
            short[] data = new short[2];
            if (!ReadRegister(slave, addr, 2, ref data, port))
                return false;
            // Each word is cast to ushort so that a low word of 0xFFFF is not sign-extended; the
            // words 0x0001 and 0xFFFF give 0x0001FFFF = 131071.
            value = ((ushort)data[0] << 16) | (ushort)data[1];
            return true;
        }

        public static bool WriteSingleRegister(byte slave, int addr, int value, SerialPort port)
        {
            // Only the low 16 bits of value are sent. The 8-byte reply is checked for station,
            // function, length and CRC, but its echoed address and value are not compared.
            return Request(slave, 0x06, new byte[] { (byte)(addr >> 8), (byte)addr, (byte)(value >> 8), (byte)value }, 8, port) != null;
        }

        public static bool WriteRegister32(byte slave, int addr, long value, SerialPort port)
        {
            // Function 0x10 is sent with a quantity of 2 registers (0, 2) and a byte count of 4,
            // then the low 32 bits of value, high byte first. Its reply is 8 bytes: station,
            // function, address, quantity and CRC.
            return Request(slave, 0x10, new byte[] { (byte)(addr >> 8), (byte)addr, 0, 2, 4,
                (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value }, 8, port) != null;
        }
        #endregion

        /// <summary>
        /// Modbus CRC-16 (多项式0xA001, 初值0xFFFF)，帧中低字节在前
        /// </summary>
        public static void CRC16(byte[] data, out byte checkH, out byte checkL)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    // This is the reflected form of the CRC: shift right, and XOR with 0xA001
                    // whenever the bit shifted out was 1.
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            // checkH receives the CRC's low byte, which is the one sent first in the frame, and
            // checkL receives its high byte.
            checkH = (byte)crc;
            checkL = (byte)(crc >> 8);
        }

        /// <summary>
        /// 发送一帧并等待应答；应答长度 length（异常应答5字节）
        /// </summary>
        static byte[] Request(byte slave, byte function, byte[] body, int length, SerialPort port)
        {
            if (port == null)
                return null;
            List<byte> frame = new List<byte> { slave, function };
            frame.AddRange(body);
            byte checkH, checkL;
            CRC16(frame.ToArray(), out checkH, out checkL);
            frame.Add(checkH);
            frame.Add(checkL);
            lock (port)
            {
                try
                {
                    if (!port.IsOpen)
                        return null;
                    // Any bytes left over from an earlier late reply are dropped here, so they
                    // cannot be taken as this reply.
                    port.DiscardInBuffer();
                    port.Write(frame.ToArray(), 0, frame.Count);
                    FrameLogged?.Invoke(true, frame.ToArray());
                    byte[] reply = new byte[length];
                    int got = 0;
                    DateTime end = DateTime.Now.AddMilliseconds(TimeOut);
                    while (got < length && DateTime.Now < end)
                    {
                        if (port.BytesToRead > 0)
                        {
                            // Each read is capped at the bytes still missing, so it never writes
                            // past the reply buffer.
                            got += port.Read(reply, got, Math.Min(port.BytesToRead, length - got));
                            // An exception reply has the function code with its high bit set (0x03
                            // becomes 0x83) and is only 5 bytes long, so the loop stops waiting
                            // for the full length.
                            if (got >= 5 && reply[1] == (function | 0x80))
                                break;
                        }
                        else
                        {
                            Thread.Sleep(2);
                        }
                    }
                    // Fewer than 5 bytes counts as no reply, and nothing is logged as received.
                    if (got < 5)
                        return null;
                    Array.Resize(ref reply, got);
                    FrameLogged?.Invoke(false, reply);
                    CRC16(reply.Take(got - 2).ToArray(), out checkH, out checkL);
                    // An exception reply fails this check, because its function byte differs from
                    // the function requested.
                    if (got != length || reply[0] != slave || reply[1] != function || reply[got - 2] != checkH || reply[got - 1] != checkL)
                        return null;
                    return reply;
                }
                catch (Exception)
                {
                    // Any exception from the port while writing or reading also yields null, which
                    // keeps the rule that callers get false rather than an exception.
                    return null;
                }
            }
        }
    }
}
