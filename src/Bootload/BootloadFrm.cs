/*
 * Burns a hex file into a device over a serial port or a CAN link. A Start click opens the link,
 * reads the file and starts a background thread that sends a handshake once a second, then each
 * file line as one record, waiting for a reply after each. The serial or CAN receive handler sets
 * a shared flag and signals a wait handle; a 100 ms timer signals it too once its tick count
 * passes the current limit. Each exit of the thread clicks Start again on the UI thread, which
 * clears the flags and tears down the link.
 */
using RJCP.IO.Ports;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Timers;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using System.Globalization;

namespace ServoPro.Bootload
{
    public partial class BootloadFrm : DockContent
    {

        #region 申明变量

        /// <summary>
        /// 与ChangeMainFrmCon的接口
        /// </summary>
        public ChangeMainFrmCon MyChange;
        /// <summary>
        /// True while a burn is in progress; each Start click flips it, including the click the
        /// burn thread raises on itself to stop.
        /// </summary>
        private Boolean ButtonFlag = false;
        /// <summary>
        /// 烧录完成标志
        /// </summary>
        private Boolean IsFinish = false;
        /// <summary>
        /// 多线程控制标志
        /// </summary>
        private Boolean TimeOutSign = false;
        /// <summary>
        /// Set by a receive handler on a handshake reply with status 1; the burn thread reads and
        /// clears it.
        /// </summary>
        private Boolean ReviceShankeHandSign = false;
        /// <summary>
        /// Set on a data reply with status 2; the burn thread treats it as acceptance of any record
        /// but the last.
        /// </summary>
        private Boolean ReviceFrameSign = false;
        /// <summary>
        /// Set on a data reply with status 3; only the last record counts as accepted when this is
        /// set.
        /// </summary>
        private Boolean ReviceFinishSign = false;

        /// <summary>
        /// Set on a reply with status 0xFF to either command; it ends the handshake or the burn
        /// with an error message.
        /// </summary>
        private Boolean ReviceErrSign = false;
        /// <summary>
        /// 线程锁
        /// </summary>
        private EventWaitHandle EventWaitHandle;
        /// <summary>
        /// 定时器
        /// </summary>
        private System.Timers.Timer Timer;
        /// <summary>
        /// Serial link: passed in through the constructor, or created on Start with 8 data bits,
        /// odd parity and one stop bit.
        /// </summary>
        private SerialPortStream CommPort;
        /// <summary>
        /// Background thread running BurnThreadMethod; the stop path aborts it.
        /// </summary>
        private Thread BurnThread;
        /// <summary>
        /// CAN通讯接口
        /// </summary>
        private CANComm CANComm;

        /// <summary>
        /// Whole text of the selected file, read again at each Start before the thread begins.
        /// </summary>
        private string HEXString = "";
        /// <summary>
        /// 超时变量
        /// </summary>
        private int TimerCount = 0;

        /// <summary>
        /// Index of the record the burn thread is sending.
        /// </summary>
        private int LineIndex = 0;
        /// <summary>
        /// 超时标准
        /// </summary>
        int TimeOutStanard=200;
        /// <summary>
        /// 通讯类型标志
        /// </summary>
        private Boolean IsPortComm = true; //true ==串口   false==CAN 

        /// <summary>
        /// Serial receive handler gathers a reply here until its four bytes are in.
        /// </summary>
        List<byte> ReplyBytes = new List<byte>();

        List<byte> SendTemp = new List<byte>();
        #endregion

        #region 窗体初始化和定时器

        /// <summary>
        /// Builds the serial port only when IsGetComm is true, from the caller's name and baud; it
        /// stays closed until Start opens it, and without it Start creates one from the combo
        /// boxes.
        /// </summary>
        public BootloadFrm(string GetCommName, int GetBaud, bool IsGetComm)
        {

            if (IsGetComm)
            {
                CommPort = new SerialPortStream(GetCommName, GetBaud);
            }
            InitializeComponent();
        }

        private void BootloadFrm_Load(object sender, EventArgs e)
        {
           
            // Auto-reset: each Set releases a single WaitOne in the burn thread and then returns
            // to unsignaled.
            EventWaitHandle = new EventWaitHandle(false, EventResetMode.AutoReset);
            // Ticks every 100 ms for the life of the form, so a limit of 200 ticks is about 20 s
            // and a limit of 1 ends a wait on the second tick.
            Timer = new System.Timers.Timer(100);
            Timer.AutoReset = true;
            Timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
            Timer.Start();

            //串口
            foreach (string com in SerialPortStream.GetPortNames())
            {
                cmbComPort.Items.Add(com);
            }
            if (CommPort != null)
            {
                // Shows the caller's port name instead of choosing the first entry.
                cmbComPort.SelectedText = (CommPort.PortName);

            }
            else if (cmbComPort.Items.Count > 0)
            {
                // CommPort is null on this branch, so the SelectedIndexChanged handler fired by
                // this line leaves the port untouched.
                cmbComPort.SelectedIndex = 0;
            }

            //串口波特率

            foreach (string com in new string[] { "9600", "19200", "38400", "57600", "115200" })
            {
                cmbPortBaud.Items.Add(com);
            }
            if (CommPort != null)
            {
                cmbPortBaud.SelectedText = (CommPort.BaudRate.ToString());

            }
            else
            {
                // As above, CommPort is null here, so the baud handler fired by this selection
                // does nothing.
                cmbPortBaud.SelectedIndex = 0;
            }


            //CAN波特率
            foreach (string com in new string[] { "200", "250", "400", "500", "666", "800", "1000" })
            {
                // The selected text is parsed to an int on Start and passed to
                // CANComm.Initialization.
                cmbBaud.Items.Add(com);
            }

            cmbBaud.SelectedIndex = 0;

            openFileDialog1.Title = "选择需要烧录的文件";
            openFileDialog1.Multiselect = false;
            // Only .hex files are offered; the burn thread later splits their text on ':' and line
            // breaks.
            openFileDialog1.Filter = "烧录文件|*.hex";
            openFileDialog1.InitialDirectory = Application.StartupPath;
        }

        /// <summary>
        /// Runs on a timer thread every 100 ms. The burn thread resets TimerCount at each wait;
        /// once the count passes TimeOutStanard, every later tick sets TimeOutSign and signals the
        /// wait handle again until the count is reset, and below the limit each tick clears the
        /// flag.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            TimerCount++;

            if (TimerCount > TimeOutStanard)
            {
                TimeOutSign = true;
                EventWaitHandle.Set();
            }
            else
            {
                TimeOutSign = false;
            }
        }

        #endregion

        #region 烧录线程

        /// <summary>
        /// Toggles between starting and stopping. Starting checks a file is chosen, opens the
        /// selected link, reads the file and launches the burn thread; stopping clears the reply
        /// flags, re-enables the link settings, reports by IsFinish, then aborts the threads and
        /// closes the serial port.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {


            /*******开始烧录*******/

            ButtonFlag = !ButtonFlag;

            if (ButtonFlag)
            {
                // SafeFileName stays empty until a file has been accepted in the dialog, so this
                // refuses a start with no file.
                if (openFileDialog1.SafeFileName == null || openFileDialog1.SafeFileName == "")
                {
                    MessageBox.Show("请选定需要烧录的文件!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The flag is put back so the next click tries to start again.
                    ButtonFlag = false;
                    return;
                }
                progressBar1.Value = 0;

                IsFinish = false;

                btnStart.Text = "停止烧录";

                txtStaue.Clear();

                txtStaue.AppendText("烧录文件:" + openFileDialog1.FileName + "\r\n");
                txtStaue.AppendText("开始烧录...\r\n");



                #region 通讯打开
                if (rdbSerialPort.Checked)
                {

                    if (CommPort == null)
                    {
                        if (cmbComPort.SelectedItem == null)
                        {
                            txtStaue.AppendText("伺服串口打开失败！\r\n");
                            btnStart.Text = "开始烧录";
                            ButtonFlag = false;
                            return;
                        }
                        // Only built here when no port came from the constructor; the baud combo
                        // text is parsed as a number.
                        CommPort = new SerialPortStream(cmbComPort.SelectedItem.ToString(), int.Parse(cmbPortBaud.SelectedItem.ToString()), 8, Parity.Odd, StopBits.One);
                    }

                    if (CommPort.IsOpen == false)
                    {
                        // The port is closed, then reopened after a 10 ms pause; any failure
                        // reports the port error and undoes the start.
                        try
                        {
                            CommPort.Close();
                            Thread.Sleep(10);
                            CommPort.Open();
                        }
                        catch
                        {
                            txtStaue.AppendText("伺服串口打开失败！\r\n");
                            btnStart.Text = "开始烧录";
                            ButtonFlag = false;
                            return;
                        }
                    }
                    cmbComPort.Enabled = false;
                    cmbPortBaud.Enabled = false;
                    // Removing before adding keeps one subscription however many times Start runs
                    // on the same port object.
                    CommPort.DataReceived -= new EventHandler<SerialDataReceivedEventArgs>(CommPort_DataReceived);
                    CommPort.DataReceived +=new EventHandler<SerialDataReceivedEventArgs>(CommPort_DataReceived);
                    IsPortComm = true;
                }
                else
                {
                    // A new CAN object is made at each start and must return 0 from Initialization
                    // at the chosen baud, otherwise the start is undone.
                    CANComm = new CANComm();
                    if (CANComm.Initialization(int.Parse(cmbBaud.SelectedItem.ToString())) != 0)
                    {
                        txtStaue.AppendText("CAN打开失败！\r\n");
                        btnStart.Text = "开始烧录";
                        ButtonFlag = false;
                        return;
                    }
                    // Replies from CAN reach CANComm_ReviceDataEvent through this event.
                    CANComm.ReviceDataEvent += new CANComm.ReviceData(CANComm_ReviceDataEvent);
                   
                    cmbBaud.Enabled = false;
                    IsPortComm = false;
                }
                #endregion


                // The file is read only after the link is open; the thread splits this text into
                // records.
                HEXString = File.ReadAllText(openFileDialog1.FileName);
                BurnThread = new Thread(BurnThreadMethod);

                // Background, so it does not keep the process alive when the application exits.
                BurnThread.IsBackground = true;
                BurnThread.Start();
            }
            else
            {

                #region 结束标志
                btnStart.Text = "开始烧录";

                // Clearing every reply flag keeps a stale reply from ending the handshake or the
                // first record of the next run.
                TimeOutSign = false;

                ReviceShankeHandSign = false;

                ReviceFrameSign = false;

                ReviceFinishSign = false;

                ReviceErrSign = false;



                if (rdbSerialPort.Checked)
                {
                    cmbComPort.Enabled = true;
                    cmbPortBaud.Enabled = true;
                }
                else
                {
                    cmbBaud.Enabled = true;

                }

                // IsFinish is set only after the last record is accepted, so a completed burn
                // reports ended and any other stop reports stopped.
                if (IsFinish)
                {
                    txtStaue.AppendText("已结束\r\n");
                }
                else
                {
                    txtStaue.AppendText("已停止\r\n");
                }

                #endregion
                // Each teardown step is wrapped on its own, so a missing CAN object, thread or
                // port does not stop the remaining steps.
                try
                {
                    this.CANComm.ReceiveThrd.Abort();
                }
                catch
                {
                }
                try
                {
                    BurnThread.Abort();
                }
                catch
                {
                }

                try
                {
                    CommPort.Close();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Serial reply layout: byte 0 is the command echo (0x81 handshake, 0x82 data), byte 1
        /// the status, then the CRC high byte and low byte. A reply split across receive events
        /// is gathered in ReplyBytes until its four bytes are in.
        /// </summary>
        private void CommPort_DataReceived(object sender, RJCP.IO.Ports.SerialDataReceivedEventArgs e)
        {
            byte[] ReadBuffer = new byte[1024];
            // Reads at most what is waiting, capped at the 1024-byte buffer, and keeps only the
            // bytes actually read.
            ReplyBytes.AddRange(ReadBuffer.Take(CommPort.Read(ReadBuffer, 0, Math.Min(CommPort.BytesToRead, ReadBuffer.Length))));
            // A reply starts with its command echo: bytes left over before one are dropped.
            while (ReplyBytes.Count > 0 && ReplyBytes[0] != 0x81 && ReplyBytes[0] != 0x82)
                ReplyBytes.RemoveAt(0);
            // A partial reply waits for the next receive event; nothing is signaled yet.
            if (ReplyBytes.Count < 4)
                return;
            // Everything gathered is taken as one reply and unread input is dropped, so only the
            // first four bytes of a burst are used.
            byte[] Reply = ReplyBytes.ToArray();
            ReplyBytes.Clear();
            CommPort.DiscardInBuffer();

            byte checkH = 0, checkL = 0;
            // The CRC covers only the echo and status bytes; a reply whose last two bytes differ
            // is ignored, and the burn thread then waits for a timeout.
            SerialComm.CRC16(Reply.Take(2).ToArray(), out checkH, out checkL);
            if (Reply[2] != checkH || Reply[3] != checkL)
                return;
            // Each recognized status sets its flag before signaling, since the woken burn thread
            // reads the flags at once; unlisted statuses signal nothing.
            switch (Reply[0])
            {
                case 0x81:
                    {
                        if (Reply[1] == 1)
                        {
                            ReviceShankeHandSign = true;
                            EventWaitHandle.Set();
                            
                        }
                        else if (Reply[1] == 0xFF)
                        {
                            ReviceErrSign = true;
                            EventWaitHandle.Set();
                            
                        }
                    }
                    break;
                case 0x82:
                    {
                        switch (Reply[1])
                        {
                            case 2:
                                {
                                    ReviceFrameSign = true;
                                    EventWaitHandle.Set();

                                }
                                break;
                            case 3:
                                {
                                    ReviceFinishSign = true;
                                    EventWaitHandle.Set();

                                }
                                break;
                            case 0xFF:
                                {
                                    ReviceErrSign = true;
                                    EventWaitHandle.Set();

                                }
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// CAN reply layout: byte 0 is left out of the CRC, byte 1 is the command echo, byte 2 the
        /// status and the last two bytes the CRC high and low; statuses map to the same flags as
        /// the serial handler.
        /// </summary>
        private void CANComm_ReviceDataEvent(byte[] Result)
        {
            byte checkH = 0, checkL = 0;
            // For an 8-byte reply the CRC runs over bytes 1 to 5, the Take dropping the CRC pair
            // and the Skip the leading byte.
            SerialComm.CRC16(Result.Take(Result.Length - 2).Skip(1).ToArray(), out checkH, out checkL);

            if (Result[Result.Length - 2] == checkH && Result[Result.Length - 1] == checkL)
            {
                switch (Result[1])
                {
                      
                        case 0x81:
                            {
                                if (Result[2] == 1)
                                {
                                    ReviceShankeHandSign = true;
                                    EventWaitHandle.Set();
                                   
                                }
                                else if (Result[2] == 0xFF)
                                {
                                    ReviceErrSign = true;
                                    EventWaitHandle.Set();
                                   
                                }
                            }
                            break;
                        case 0x82:
                            {
                                switch (Result[2])
                                {
                                    case 2:
                                        {
                                            ReviceFrameSign = true;
                                            EventWaitHandle.Set();
                                           
                                        }
                                        break;
                                    case 3:
                                        {
                                            ReviceFinishSign = true;
                                            EventWaitHandle.Set();
                                           
                                        }
                                        break;
                                    case 0xFF:
                                        {
                                            ReviceErrSign = true;
                                            EventWaitHandle.Set();

                                        }
                                        break;
                                }
                            }
                            break;
                    
                }
            }
        }



        /// <summary>
        /// Runs the whole burn on its own thread: a handshake phase with a 20 s limit, then one
        /// record per file line with a TimeOutStanard of 1 and up to 50 sends each. UI updates and
        /// the stop click go through Invoke because this is not the UI thread.
        /// </summary>
        private void BurnThreadMethod()
        {
            // Starts the handshake window from zero; TimeOutSign is cleared so a flag left by the
            // timer does not end the loop at once.
            TimerCount = 0;
            TimeOutSign = false;
            TimeOutStanard = 200;//20秒

            Invoke(new Action(() =>
            {

                txtStaue.AppendText("等待握手...\r\n");
            }));

            byte checkH = 0, checkL = 0;

            // Resends the handshake every second until a handshake reply, an error reply or the
            // timer's 20 s limit.
            while (!TimeOutSign && !ReviceErrSign && !ReviceShankeHandSign)
            {
                if (IsPortComm)
                {

                    // Serial handshake: five fixed bytes followed by their CRC16 high and low
                    // bytes, seven bytes in all.
                    List<byte> SendData = new List<byte>() { 0x01, 0x01, 0x22, 0x33, 0x44 };

                    SerialComm.CRC16(SendData.ToArray(), out checkH, out checkL);

                    SendData.AddRange(new byte[] { checkH, checkL });
                    SendTemp.AddRange(SendData);

                    CommPort.Write(SendData.ToArray(), 0, SendData.Count);
                }
                else
                {
                    // CAN handshake: the leading 0x07 is left out of the CRC and equals the number
                    // of bytes after it once the CRC pair is added (5 + 2), so the frame is 8
                    // bytes.
                    List<byte> SendData = new List<byte>() { 0x07, 0x01, 0x01, 0x22, 0x33, 0x44 };

                    SerialComm.CRC16(SendData.Skip(1).ToArray(), out checkH, out checkL);

                    SendData.AddRange(new byte[] { checkH, checkL });
                    // Handshake and record frames all go out with CAN ID 0x07A5.
                    CANComm.CanFrameSend = new CANComm.CanFrame() { ID = 0x07A5, Data = SendData.ToArray() };
                    CANComm.SendCan();
                }
                Thread.Sleep(1000);
            }
            // Timeout is checked first, then error, then success; each branch clears all three
            // flags so the record phase starts clean.
            if (TimeOutSign)
            {
                TimeOutSign = false;
                ReviceErrSign = false;

                ReviceShankeHandSign = false;

                Invoke(new Action(() =>
                {

                    txtStaue.AppendText("握手超时\r\n");
                    // Clicking Start while ButtonFlag is true runs the stop path on the UI thread.
                    btnStart.PerformClick();
                }));


                return;
            }
            else if (ReviceErrSign)
            {
                TimeOutSign = false;
                ReviceErrSign = false;

                ReviceShankeHandSign = false;

                Invoke(new Action(() =>
                {

                    txtStaue.AppendText("握手出现错误\r\n");
                    btnStart.PerformClick();
                }));

                return;
            }
            else if (ReviceShankeHandSign)
            {
                TimeOutSign = false;
                ReviceErrSign = false;

                ReviceShankeHandSign = false;
                Invoke(new Action(() =>
                {
                    txtStaue.AppendText("握手成功\r\n");
                }));
            }


            // Splitting on ':' and line breaks with empty entries removed leaves one string per
            // record without its ':'; a file of 120 non-empty lines gives 120 records.
            List<string> HEXData = HEXString.Split(new char[] { '\n', ':', '\r' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // From here each wait times out on the second timer tick after TimerCount is reset,
            // 100 to 200 ms later.
            TimeOutStanard = 1;


            TimerCount = 0;
            TimeOutSign = false;

            for (int i = 0; i < HEXData.Count; )
            {
                LineIndex = i;
                // Each record is sent as 0x02, the line's bytes parsed from hex, then a CRC16 over
                // all of them.
                List<byte> Record = new List<byte>() { 0x02 };
                // Drops the last two hex digits, the line's trailing checksum byte, before the
                // pairs are parsed.
                string RecordHex = HEXData[i].Remove(HEXData[i].Length - 2, 2);
                for (int k = 0; k < RecordHex.Length; k = k + 2)
                {
                    // Two hex digits per byte: a 42-digit line becomes 40 digits after the trim,
                    // 20 bytes, 21 with the 0x02 and 23 with the CRC.
                    Record.Add(byte.Parse(RecordHex.Substring(k, 2), NumberStyles.AllowHexSpecifier));
                }
                    

                checkH = 0;
                checkL = 0;
                SerialComm.CRC16(Record.ToArray(), out checkH, out checkL);
                Record.AddRange(new byte[] { checkH, checkL });



                // Frame length split into low byte and high byte, for example 22 bytes gives
                // LengthLow 22 and LengthHigh 0.
                byte LengthLow = (byte)(Record.Count % 256);
                byte LengthHigh = (byte)(Record.Count / 256);

                List<List<byte>> Frames = new List<List<byte>>();
                List<byte> FirstFrame = new List<byte>();


                // CAN carries the record in 8-byte frames, starting with a frame of 0x10 plus the
                // high length byte, the low length byte and the first six record bytes.
                if (!IsPortComm)
                {
                    FirstFrame.AddRange(new byte[] { (byte)(0x10 + LengthHigh), LengthLow });
                    FirstFrame.AddRange(Record.GetRange(0, 6));

                }
                else
                {
                    // Serial sends the whole record in one write.
                    FirstFrame.AddRange(Record);
                }

                Frames.Add(FirstFrame);


                if (!IsPortComm)
                {
                    // Pads with zeros so the bytes after the first six fill whole 7-byte frames;
                    // the padding follows the CRC and is not counted in the length bytes. For 23
                    // bytes, 17 remain, 17 % 7 = 3, so 4 zeros are added.
                    if ((Record.Count - 6) % 7 != 0)
                    {
                        int k = 7 - (Record.Count - 6) % 7;
                        for (int j = 0; j < k; j++)
                        {
                            Record.Add(0);
                        }
                    }

                    // Continuation frames carry 0x20 plus a counter starting at 2, then seven
                    // bytes: the 27 padded bytes above give frames 0x22, 0x23 and 0x24.
                    int FrameNumber = 0x02;

                    for (int k = 6; k < Record.Count; k = k + 7)
                    {
                        List<byte> Frame = new List<byte>() { (byte)(0x20 + FrameNumber) };
                        Frame.AddRange(Record.GetRange(k, 7));
                        Frames.Add(Frame);
                        FrameNumber++;
                    }
                }
                int n = 0;
                int Waitstate = 0;

                EventWaitHandle.Reset();

                // Sends the record up to 50 times. A timeout retries after 100 ms, an error reply
                // stops the run, and only the expected acceptance moves on; any other wake resends
                // the same record.
                for (; n < 50; n++)
                {
                    // Each attempt starts a fresh count, so that a tick while the record is sent
                    // cannot wake the wait below before a reply.
                    TimerCount = 0;
                    EventWaitHandle.Reset();
                    foreach (List<byte> Frame in Frames)
                    {
                        if (IsPortComm)
                        {
                            CommPort.Write(Frame.ToArray(), 0, Frame.Count);
                        }
                        else
                        {
                            CANComm.CanFrameSend = new CANComm.CanFrame() { ID = 0x07A5, Data = Frame.ToArray() };
                            CANComm.SendCan();
                            // 10 ms pause between CAN frames of one record.
                            Thread.Sleep(10);
                        }

                    }
                    // Reset again after sending, so the reply wait gets its full timer window
                    // however long sending took.
                    TimerCount = 0;
                    TimeOutSign = false;

                    // Blocks until a receive handler or the timer signals; the flags set before
                    // the signal tell which.
                    EventWaitHandle.WaitOne();

                    EventWaitHandle.Reset();

                    if (TimeOutSign)
                    {


                        TimeOutSign = false;
                        ReviceErrSign = false;

                        ReviceFrameSign = false;

                        ReviceFinishSign = false;

                        Waitstate = 1;
                        Thread.Sleep(100);

                    }
                    else if (ReviceErrSign)
                    {
                        TimeOutSign = false;
                        ReviceErrSign = false;

                        ReviceFrameSign = false;

                        ReviceFinishSign = false;

                        Waitstate = 2;

                        Thread.Sleep(100);
                        break;

                    }
                    else
                    {
                        // The last record must be answered with status 3; status 2 there, or
                        // status 3 on an earlier record, counts as no answer and resends.
                        if (i == HEXData.Count - 1)
                        {
                            if (ReviceFinishSign)
                            {


                                TimeOutSign = false;

                                ReviceErrSign = false;

                                ReviceFrameSign = false;

                                ReviceFinishSign = false;

                                Invoke(new Action(() =>
                                {
                                    txtStaue.AppendText("写第" + (i + 1) + "行成功\r\n");
                                    progressBar1.Value = 100;
                                }));
                                Thread.Sleep(10);
                                break;
                            }
                        }
                        else
                        {
                            if (ReviceFrameSign)
                            {
                                TimeOutSign = false;

                                ReviceErrSign = false;

                                ReviceFrameSign = false;

                                ReviceFinishSign = false;

                                Invoke(new Action(() =>
                                {
                                    txtStaue.AppendText("写第" + (i + 1) + "行成功\r\n");
                                    progressBar1.Value = (i + 1) * 100 / HEXData.Count;
                                }));
                                Thread.Sleep(10);
                                break;
                            }

                        }

                    }

                }
                // An error reply breaks out with Waitstate 2 and stops the run; 50 attempts
                // without acceptance leave n at 50 and stop it as a timeout.
                if (Waitstate == 2)
                {
                    Waitstate = 0;
                    Invoke(new Action(() =>
                    {
                        txtStaue.AppendText("写第" + (i + 1) + "行出现错误\r\n");
                        btnStart.PerformClick();
                    }));
                    return;
                }
                if (n == 50)
                {

                    Invoke(new Action(() =>
                    {
                        txtStaue.AppendText("写第" + (i + 1) + "行超时\r\n");
                        btnStart.PerformClick();
                    }));

                    return;
                }
                // Only an accepted record advances the index, which is why the for loop has no
                // increment.
                i++;
            }//for

            // Set before the stop click so the stop path reports ended instead of stopped.
            IsFinish = true;

            Invoke(new Action(() =>
            {
                txtStaue.AppendText("文件写入完成\r\n");
                btnStart.PerformClick();
            }));
        }
        #endregion


        #region 使能

        /// <summary>
        /// Subscribed only on rdbCAN, but both radio buttons share the form as parent, so switching
        /// either way changes rdbCAN and runs this; it enables only the settings of the selected
        /// link.
        /// </summary>
        private void rdbCAN_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbSerialPort.Checked)
            {
                cmbComPort.Enabled = true;
                cmbPortBaud.Enabled = true;
                cmbBaud.Enabled = false;
            }
            else
            {
                cmbComPort.Enabled = false;
                cmbPortBaud.Enabled = false;
                cmbBaud.Enabled = true;
            }
        }

        /// <summary>
        /// The chosen path is only kept in the dialog; Start reads the file from it.
        /// </summary>
        private void btnFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtStaue.AppendText("烧录文件:" + openFileDialog1.FileName + "\r\n");
            }
        }

        /// <summary>
        /// Closes the port so the new name can be set; the next Start finds it closed and reopens
        /// it. Nothing happens before a port object exists.
        /// </summary>
        private void cmbComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CommPort != null)
            {
                CommPort.Close();
                CommPort.PortName = cmbComPort.SelectedItem.ToString();
            }
            
        }

        /// <summary>
        /// Same as the port change, for the baud rate parsed from the selected text.
        /// </summary>
        private void cmbPortBaud_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CommPort != null)
            {
                CommPort.Close();
                CommPort.BaudRate = int.Parse(cmbPortBaud.SelectedItem.ToString());
            }
            
        }
        #endregion

    }
}
