/*
 * Drives one USB-CAN adapter channel through the native ControlCAN library. Initialization opens,
 * configures and starts the channel, and only then starts a background receive thread. SendCan
 * transmits whatever frame the caller has placed in CanFrameSend. The receive loop copies each
 * incoming payload into a new array and raises ReviceDataEvent. Device, adapter and channel
 * indexes are fixed constants shared by every call, so one instance drives one channel.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace ServoPro.Bootload
{
    /// <summary>
    /// USB-CAN 适配器通信：初始化、发送一帧、接收线程把收到的每帧数据交给 ReviceDataEvent
    /// </summary>
    public class CANComm
    {
        #region 适配器库
        const UInt32 DevType = 4;
        const UInt32 DevIndex = 0;
        const UInt32 CanIndex = 0;

        [DllImport("ControlCAN")]
        static extern UInt32 VCI_OpenDevice(UInt32 DeviceType, UInt32 DeviceInd, UInt32 Reserved);
        [DllImport("ControlCAN")]
        static extern UInt32 VCI_CloseDevice(UInt32 DeviceType, UInt32 DeviceInd);
        [DllImport("ControlCAN")]
        static extern UInt32 VCI_InitCAN(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_INIT_CONFIG pInitConfig);
        [DllImport("ControlCAN")]
        static extern UInt32 VCI_StartCAN(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd);
        [DllImport("ControlCAN")]
        static extern UInt32 VCI_Transmit(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_CAN_OBJ pSend, UInt32 Len);
        [DllImport("ControlCAN")]
        static extern UInt32 VCI_Receive(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_CAN_OBJ pReceive, UInt32 Len, Int32 WaitTime);
        #endregion

        public delegate void ReviceData(byte[] data);
        /// <summary>
        /// Raised on ReceiveThrd, not the UI thread, so handlers that touch controls must marshal
        /// to it themselves.
        /// </summary>
        public event ReviceData ReviceDataEvent;

        public struct CanFrame
        {
            public uint ID;
            public byte[] Data;
        }

        /// <summary>
        /// Callers set ID and Data here before each SendCan call; this class only reads it.
        /// </summary>
        public CanFrame CanFrameSend;
        public Thread ReceiveThrd;

        //波特率(kbps) → Timing0/Timing1
        static readonly Dictionary<int, byte[]> Timing = new Dictionary<int, byte[]>
        {
            { 200, new byte[] { 0x81, 0xFA } }, { 250, new byte[] { 0x01, 0x1C } }, { 400, new byte[] { 0x80, 0xFA } },
            { 500, new byte[] { 0x00, 0x1C } }, { 666, new byte[] { 0x80, 0xB6 } }, { 800, new byte[] { 0x00, 0x16 } },
            { 1000, new byte[] { 0x00, 0x14 } },
        };

        /// <summary>
        /// 打开并启动CAN，开始接收；成功返回0
        /// </summary>
        public int Initialization(int kbps)
        {
            // Rates missing from the table return 1 before the device is touched. The other codes
            // are 2 when open fails, 3 when init or start fails, and 4 on any exception, such as
            // the native library not loading.
            if (!Timing.ContainsKey(kbps))
                return 1;
            try
            {
                if (VCI_OpenDevice(DevType, DevIndex, 0) != 1)
                    return 2;
                VCI_INIT_CONFIG config = new VCI_INIT_CONFIG
                {
                    AccCode = 0,
                    AccMask = 0xFFFFFFFF,
                    Filter = 1,
                    Timing0 = Timing[kbps][0],
                    Timing1 = Timing[kbps][1],
                    Mode = 0
                };
                // Start is tried only if init succeeded; on either failure the already opened
                // device is closed before returning 3.
                if (VCI_InitCAN(DevType, DevIndex, CanIndex, ref config) != 1 || VCI_StartCAN(DevType, DevIndex, CanIndex) != 1)
                {
                    VCI_CloseDevice(DevType, DevIndex);
                    return 3;
                }
            }
            catch (Exception)
            {
                return 4;
            }
            // Background thread, so it does not keep the process alive after the main window
            // exits.
            ReceiveThrd = new Thread(ReceiveData) { IsBackground = true };
            ReceiveThrd.Start();
            return 0;
        }

        /// <summary>
        /// 发送 CanFrameSend（标准帧，最多8字节）
        /// </summary>
        public unsafe void SendCan()
        {
            VCI_CAN_OBJ obj = new VCI_CAN_OBJ();
            obj.ID = CanFrameSend.ID;
            // Longer payloads are truncated; for example, a 10-byte Data sends bytes 0 to 7 with
            // DataLen 8.
            obj.DataLen = (byte)Math.Min(8, CanFrameSend.Data.Length);
            for (int i = 0; i < obj.DataLen; i++)
            {
                obj.Data[i] = CanFrameSend.Data[i];
            }
            VCI_Transmit(DevType, DevIndex, CanIndex, ref obj, 1);
        }

        unsafe void ReceiveData()
        {
            try
            {
                while (true)
                {
                    VCI_CAN_OBJ obj = new VCI_CAN_OBJ();
                    // Asks for one frame, passing 100 as the library's wait time; when none
                    // arrives, the 5 ms sleep keeps the loop from spinning.
                    if (VCI_Receive(DevType, DevIndex, CanIndex, ref obj, 1, 100) > 0)
                    {
                        // Clamps the copy to at most 8 bytes, the same limit SendCan uses.
                        byte[] data = new byte[Math.Min((int)obj.DataLen, 8)];
                        for (int i = 0; i < data.Length; i++)
                        {
                            data[i] = obj.Data[i];
                        }
                        ReviceDataEvent?.Invoke(data);
                    }
                    else
                    {
                        Thread.Sleep(5);
                    }
                }
            }
            finally
            {
                // The loop has no exit, so this close runs only when the thread ends by an
                // exception.
                VCI_CloseDevice(DevType, DevIndex);
            }
        }
    }
}
