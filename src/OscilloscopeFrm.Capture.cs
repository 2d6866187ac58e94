/*
 * Polls each drive's data-ready register on a worker thread every 50 ms until it reads 0, then
 * hands control back to the UI thread. Drive 1 is always polled, and drive 2 only when Driver_Cnt
 * is 2. RequestThreadOver re-enables Start and launches backgroundWorker1 if any drive came ready.
 * RequireDataThread reads each ready drive through RequestData. RequestData fills ChlYData rows
 * 0–3 for drive 1 or rows 4–7 for drive 2 and sets IsDataOver.
 */
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using ZedGraph;
using WeifenLuo.WinFormsUI.Docking;
using System.Threading;

namespace ServoPro
{
    public partial class OscilloscopeFrm : DockContent
    {
        // 刷新驱动器状态
        private void RequireStatusThread()
        {
            // One-element buffer reused by every status read; ReadRegister refills it by ref each
            // time.
            short[] DataStatus = new short[1];

            // 刷新采样状态及最大值
            // BeginInvoke does not wait, so the progress window opens while polling starts.
            this.BeginInvoke(new MethodInvoker(ShowReadyProgress));

            // 驱动器1
            while (!DataReady[0])
            {
                // The loop ends only when a successful read returns 0; a failed read just waits
                // for the next 50 ms pass. The Stop button aborts this thread.
                Thread.Sleep(50);
                if (SerialComm.ReadRegister(DriverID[0], DataReadyAddr, 1, ref DataStatus, MainFrm.SerialPortUse))
                {
                    if (DataStatus[0] == 0)
                    {
                        DataReady[0] = true;
                    }
                }
            }

            // 驱动器2
            if (Driver_Cnt == 2)
            {
                // Drive 2 is polled only after drive 1 has reported ready.
                while (!DataReady[1])
                {
                    Thread.Sleep(50);
                    if (SerialComm.ReadRegister(DriverID[1], DataReadyAddr, 1, ref DataStatus, MainFrm.SerialPortUse))
                    {
                        if (DataStatus[0] == 0)
                        {
                            DataReady[1] = true;
                        }
                    }
                }
            }

            // Invoke blocks until the UI thread has run the delegate, so the ready bar is shown
            // before RequestThreadOver is queued.
            this.Invoke(ShowReadyBar, true);

            // RequestThreadOver touches toolbar buttons and the background worker, so it must run
            // on the UI thread.
            this.Invoke(new CallBackDelegate(RequestThreadOver));
        }

        // 刷新完成的委托
        private void RequestThreadOver()
        {
            // 设置数据
            tlsStart.Enabled = true;
            tlsStop.Enabled = false;

            // The worker starts if either drive is ready, and RequireDataThread then reads only
            // the drives whose flag is set.
            if (DataReady[0] || DataReady[1])
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        // 读取驱动器数据
        private void RequireDataThread(BackgroundWorker worker)
        {
            // 刷新采样状态及最大值
            this.BeginInvoke(new MethodInvoker(ShowProgress));

            // 读取驱动器1
            if (DataReady[0])
            {
                // The false/true flag sends drive 1's channels to ChlYData rows 0–3 and drive 2's
                // to rows 4–7.
                if (RequestData(DriverID[0], false))
                {
                    IsDataOver[0] = true;
                }
            }

            // 读取驱动器2
            if (DataReady[1])
            {
                if (RequestData(DriverID[1], true))
                {
                    IsDataOver[1] = true;
                }
            }

            this.Invoke(ShowBar, true);
        }

        // 读采样数据
        private bool RequestData(byte ID, bool IsDriver2)
        {
            // 读数据
            int Count = 4;
            // Four channels per drive, each read from its own base address in ChlDataAddr.
            for (int i = 0; i < Count; i++)
            {
                int CurAddress = ChlDataAddr[i];

                bool ReadResult = false;
                for (int j = 0; j < AskCount; j++)
                {
                    // Each channel is read as AskCount blocks of PointStep registers. With
                    // PointStep 100, block j=2 reads from base+200 and fills samples 200–299.
                    int CurChlAdd = CurAddress + j * PointStep;

                    short[] CurData = new short[PointStep];
                    if (SerialComm.ReadRegister(ID, CurChlAdd, PointStep, ref CurData, MainFrm.SerialPortUse))
                    {
                        for (int k = 0; k < PointStep; k++)
                        {
                            if (!IsDriver2)
                            {
                                ChlYData[i][k + j * PointStep] = CurData[k];
                            }
                            else
                            {
                                ChlYData[i + 4][k + j * PointStep] = CurData[k];
                            }
                        }
                        ReadResult = true;
                    }
                    else
                    {
                        ReadResult = false;
                        // A failed block ends the read: the method returns false, and the channels
                        // already read stay in ChlYData.
                        break;
                    }
                }
                if (ReadResult == false)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
