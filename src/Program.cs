/*
 * Starts the application by showing a selection dialog and, only if it returns OK, running the
 * main window with the configuration path that dialog holds. Exceptions from the startup code, the
 * UI thread and other threads all take the same route: the text is appended to an error log file,
 * an error box is shown, and the process exits with code 0. The handlers are registered before any
 * form is created, since the unhandled-exception mode can only be set before the first window
 * exists.
 */
using System;
using System.Windows.Forms;

namespace ServoPro
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                #region 捕捉异常

                //Application.SetUnhandledExceptionMode 方法指示是否捕获应用程序线程中的异常
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                //处理UI线程异常
                Application.ThreadException += Application_ThreadException;
                //处理未捕获的异常
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                #endregion

                Application.EnableVisualStyles();
                /*The SetCompatibleTextRenderingDefault method determines how controls 
                 that support the UseCompatibleTextRendering property will be created.*/
                Application.SetCompatibleTextRenderingDefault(false);
                SelectFrm frm = new SelectFrm();
                // Any result other than OK, such as the dialog being cancelled, lets Main return
                // without opening the main window, which ends the program.
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    // Application.Run blocks until the main window closes, so the selection form
                    // is closed only after the main window has gone.
                    Application.Run(new MainFrm(frm.ConfigFilePath));
                    frm.Close();
                }
            }
            catch (Exception exc)
            {
                // Only exceptions thrown synchronously by the startup code itself reach this
                // catch.
                WriteLog(string.Format("出现应用程序未处理的异常：{0}\r\n" +
                                                     "异常类型：{1}\r\n异常消息：{2}\r\n"
                                                     + "异常信息：{3}\r\n", DateTime.Now,
                                                     exc.GetType().Name, exc.Message, exc.StackTrace));
                MessageBox.Show("发生错误，请查看程序日志！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);

            }
        }
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            var exception = e.Exception;
            var strErrorMessage = string.Format("出现应用程序未处理的异常：{0}\r\n", DateTime.Now);
            // If the event carries no exception, the event args object is formatted instead.
            strErrorMessage = exception != null ? strErrorMessage + string.Format("异常类型：{0}\r\n异常消息：{1}\r\n异常信息：{2}\r\n", exception.GetType().Name, exception.Message, exception.StackTrace)
                : string.Format("应用程序线程错误:{0}", e);
            WriteLog(strErrorMessage);
            MessageBox.Show("发生错误，请查看程序日志！", "Error", MessageBoxButtons.OK,
                 MessageBoxIcon.Error);
            Environment.Exit(0);
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object, so the cast can yield null and fall through to
            // formatting the event args.
            var exception = e.ExceptionObject as Exception;
            var errorMsg = string.Format("出现应用程序未处理的异常：{0}\r\n", DateTime.Now);
            errorMsg = exception != null ? errorMsg + @"Application UnhandledException:" + exception.Message + ";\n\r堆栈信息:" + exception.StackTrace : string.Format("Application UnhandledError:{0}", e);
            WriteLog(errorMsg);
            MessageBox.Show("发生错误，请查看程序日志！", "Error", MessageBoxButtons.OK,
                 MessageBoxIcon.Error);
            Environment.Exit(0);
        }
        /// <summary>
        /// 错误日志写入
        /// </summary>
        /// <param name="str"></param>
        static void WriteLog(string str)
        {
            // The relative folder resolves against the current working directory, which need not
            // be the executable's folder.
            if (!System.IO.Directory.Exists("ErrLog"))
            {
                System.IO.Directory.CreateDirectory("ErrLog");
            }
            // Opening in append mode keeps earlier entries, and the dashed line separates each
            // entry.
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter("ErrLog\\ErrLog.txt", true))
            {
                writer.WriteLine(str);
                writer.WriteLine("---------------------------------------------------------");
                writer.Close();
            }
        }

    }
}
