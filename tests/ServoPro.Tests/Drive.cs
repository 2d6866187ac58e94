using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ServoPro.Tests
{
    /// <summary>
    /// Starts the simulated drive (stubs/drive/drive.py) on a pty for stations 1 and 2, and opens the program's
    /// serial port on it, as MainFrm's connect does.
    /// </summary>
    public sealed class Drive : IDisposable
    {
        public const string PortName = "/dev/ttyUSB9";
        public static readonly string Repo = FindRepo();
        public static readonly string Product = Path.Combine(Repo, "src", "Type", "SV-Demo");
        /// <summary>Where the drive's firmware loader saves its flash after a burn.</summary>
        public static readonly string Flash = Path.Combine(Path.GetTempPath(), "servopro_drive_flash.txt");
        Process process;
        public SerialPort Port;

        public Drive()
        {
            Start();
            Port = new SerialPort(PortName, 9600, Parity.Odd);
            Port.Open();
            var xml = new XmlDocument();
            xml.Load(Path.Combine(Product, "ConfigServo.xml"));
            MainFrm.Root = xml.SelectSingleNode("TelratecServo");
            MainFrm.ProductType = "SV-Demo";
            MainFrm.SlaveId.Clear();
            MainFrm.SlaveId.Add(1);
            MainFrm.SerialPortUse = Port;
            MainFrm.IsConnect = true;
        }

        public void Start()
        {
            process = Run(PortName, string.Format("1,2 --tuning \"{0}\" --flash \"{1}\"", Path.Combine(Repo, "src", "Config.xml"), Flash));
        }

        /// <summary>A simulated drive on the port for the stations (and further arguments), once it answers.</summary>
        public static Process Run(string port, string stations)
        {
            var info = new ProcessStartInfo("python3", string.Format("\"{0}\" {1} \"{2}\" --stations {3}",
                Path.Combine(Repo, "stubs", "drive", "drive.py"), port, Path.Combine(Product, "ConfigServo.xml"), stations))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            var started = Process.Start(info);
            started.StandardOutput.ReadLine();
            return started;
        }

        /// <summary>The drive stops answering.</summary>
        public void Stop()
        {
            if (process != null && !process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int kill(int pid, int signal);

        /// <summary>The drive keeps the line open but answers nothing (SIGSTOP).</summary>
        public void Pause()
        {
            kill(process.Id, 19);
        }

        public void Dispose()
        {
            Port.Close();
            Stop();
        }

        static string FindRepo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "drive", "drive.py")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }
}
