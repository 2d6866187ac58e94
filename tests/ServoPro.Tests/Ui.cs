using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace ServoPro.Tests
{
    /// <summary>
    /// Runs test code on one UI thread with a message loop, as the program does. Every message box is answered
    /// with its first button (OK, Yes), its text kept in Messages; a file or folder dialog is answered with NextFile
    /// (cancelled when it is null).
    /// </summary>
    public static class Ui
    {
        static readonly ConcurrentQueue<Action> work = new ConcurrentQueue<Action>();
        public static readonly List<string> Messages = new List<string>();
        public static string NextFile;
        /// <summary>Answers the next modal form of the program once it shows.</summary>
        public static Action<Form> NextDialog;

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            var queue = work;
            var thread = new Thread(() =>
            {
                // no static field of this class is touched here before the constructor ends
                var form = new Form { ShowInTaskbar = false };
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => CloseMessageBoxes();
                timer.Start();
                var dispatch = new System.Windows.Forms.Timer { Interval = 5 };
                dispatch.Tick += (s, e) =>
                {
                    Action action;
                    while (queue.TryDequeue(out action))
                        action();
                };
                dispatch.Start();
                form.Load += (s, e) => ready.Set();
                Application.Run(form);
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
        }

        /// <summary>
        /// Runs the code on the UI thread from a timer tick there: under Mono, forms created inside a Control.Invoke
        /// never serve the Invokes of the program's own worker threads.
        /// </summary>
        public static void Run(Action action)
        {
            Run<object>(() => { action(); return null; });
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Enqueue(() =>
                {
                    try { result = func(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        /// <summary>
        /// Shows a docked form in a dock panel with the program's theme, as MainFrm does. Each gets a panel of its
        /// own: Mono's X11 driver can wait for ever on hiding the content a new one replaces.
        /// </summary>
        public static T Dock<T>(Func<T> create) where T : WeifenLuo.WinFormsUI.Docking.DockContent
        {
            return Run(() =>
            {
                var main = new Form { Size = new System.Drawing.Size(1200, 800), IsMdiContainer = true };
                var panel = new WeifenLuo.WinFormsUI.Docking.DockPanel { Dock = DockStyle.Fill, Theme = new DockTheme.PlainTheme() };
                main.Controls.Add(panel);
                main.Show();
                T content = create();
                content.Show(panel);
                return content;
            });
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

        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>A field of the object, private ones of its base classes too.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
        }

        public static object Call(object owner, string name, params object[] args)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, Members | BindingFlags.DeclaredOnly);
                if (method != null)
                    return method.Invoke(owner, args);
            }
        }

        static void CloseMessageBoxes()
        {
            // a copy: closing a form changes OpenForms
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "DialogForm")
                {
                    var owner = Field<CommonDialog>(form, "owner");
                    var folder = owner as FolderBrowserDialog;
                    if (folder != null && NextFile != null)
                    {
                        folder.SelectedPath = NextFile;
                        NextFile = null;
                        form.DialogResult = DialogResult.OK;
                        continue;
                    }
                    var dialog = owner as FileDialog;
                    if (dialog == null || NextFile == null)
                    {
                        form.Close();
                        continue;
                    }
                    Field<ComboBox>(dialog, "fileNameComboBox").Text = NextFile;
                    NextFile = null;
                    // after this tick: the dialog may ask (overwrite?) in a message box of its own
                    form.BeginInvoke(new Action(() => Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty)));
                }
                if (NextDialog != null && form.Modal && form.GetType().Assembly == typeof(MainFrm).Assembly)
                {
                    var answer = NextDialog;
                    NextDialog = null;
                    // after this tick, so that message boxes the answer brings are closed by the next ones
                    form.BeginInvoke(new Action(() => answer(form)));
                }
                if (form.GetType().Name != "MessageBoxForm")
                    continue;
                lock (Messages)
                    Messages.Add(Field<string>(form, "msgbox_text"));
                Button first = Field<Button[]>(form, "buttons").FirstOrDefault(b => b != null);
                if (first != null)
                    first.PerformClick();
                else
                    form.Close();
            }
        }
    }
}
