// Stand-in for the SerialPortStream package (RJCP.IO.Ports), which the package registry does not serve.
// Only the members that ServoPro's BootloadFrm calls, handing on to System.IO.Ports.SerialPort. Mono never raises
// SerialPort.DataReceived on Linux, so a thread polls the port and raises DataReceived once the input has been
// quiet for a few milliseconds, that is, once a reply has arrived whole.
using System;
using System.Threading;

namespace RJCP.IO.Ports
{
    public enum Parity { None = 0, Odd = 1, Even = 2, Mark = 3, Space = 4 }

    public enum StopBits { One = 1, One5 = 3, Two = 2 }

    public class SerialDataReceivedEventArgs : EventArgs
    {
    }

    public class SerialPortStream
    {
        //无新数据多少毫秒视为一帧结束
        const int QuietMs = 15;
        readonly System.IO.Ports.SerialPort port;
        volatile Thread poller;

        public SerialPortStream(string port, int baud)
        {
            this.port = new System.IO.Ports.SerialPort(port, baud);
        }

        public SerialPortStream(string port, int baud, int data, Parity parity, StopBits stopbits)
        {
            this.port = new System.IO.Ports.SerialPort(port, baud, (System.IO.Ports.Parity)parity, data, (System.IO.Ports.StopBits)stopbits);
        }

        public event EventHandler<SerialDataReceivedEventArgs> DataReceived;

        public static string[] GetPortNames() { return System.IO.Ports.SerialPort.GetPortNames(); }

        public string PortName { get { return port.PortName; } set { port.PortName = value; } }

        public int BaudRate { get { return port.BaudRate; } set { port.BaudRate = value; } }

        public bool IsOpen { get { return port.IsOpen; } }

        public int BytesToRead { get { return port.IsOpen ? port.BytesToRead : 0; } }

        public void Open()
        {
            port.Open();
            poller = new Thread(Poll) { IsBackground = true };
            poller.Start();
        }

        // Lets the poller leave a DataReceived handler before the port closes, but does not wait for it for ever.
        public void Close()
        {
            Thread old = poller;
            poller = null;
            if (old != null && old != Thread.CurrentThread)
                old.Join(1000);
            if (port.IsOpen)
                port.Close();
        }

        // As the package does, a read of no bytes returns at once (Mono's SerialPort would wait for the next byte).
        public int Read(byte[] buffer, int offset, int count) { return count == 0 ? 0 : port.Read(buffer, offset, count); }

        public void Write(byte[] buffer, int offset, int count) { port.Write(buffer, offset, count); }

        public void DiscardInBuffer() { port.DiscardInBuffer(); }

        void Poll()
        {
            int last = 0;
            while (poller == Thread.CurrentThread)
            {
                Thread.Sleep(QuietMs);
                int now;
                try
                {
                    now = port.BytesToRead;
                }
                catch (Exception)
                {
                    return;
                }
                if (now > 0 && now == last)
                {
                    DataReceived?.Invoke(this, new SerialDataReceivedEventArgs());
                    last = 0;
                }
                else
                {
                    last = now;
                }
            }
        }
    }
}
