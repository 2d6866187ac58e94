using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ServoPro.Tests
{
    /// <summary>
    /// Runs test code on one UI thread with a message loop, as the program does, and answers every message box
    /// with its default button, keeping its text in Messages.
    /// </summary>
    public static class Ui
    {
        static Form host;
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Form created = null;
            var thread = new Thread(() =>
            {
                // no static field of this class is touched here before the constructor ends
                created = new Form { ShowInTaskbar = false };
                var form = created;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => CloseMessageBoxes();
                timer.Start();
                form.Load += (s, e) => ready.Set();
                Application.Run(form);
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            host = created;
        }

        public static void Run(Action action)
        {
            host.Invoke(action);
        }

        public static T Run<T>(Func<T> func)
        {
            return (T)host.Invoke(func);
        }

        /// <summary>Lets the UI thread work for a while (timers run while it handles its events).</summary>
        public static void Wait(int milliseconds)
        {
            Run(() =>
            {
                DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
                while (DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            });
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        static void CloseMessageBoxes()
        {
            // a copy: closing a form changes OpenForms
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name != "MessageBoxForm")
                    continue;
                var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                lock (Messages)
                    Messages.Add(text == null ? form.Text : (string)text.GetValue(form));
                form.Close();
            }
        }
    }
}
