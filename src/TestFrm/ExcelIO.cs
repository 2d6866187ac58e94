/*
 * Wraps one Excel instance driven through COM interop so that a workbook can be opened or created,
 * a target worksheet chosen, rows or blocks of data written or read, and the result saved.
 * Initialization must be called first; it starts Excel, records the process IDs that appeared with
 * it, and opens the file or adds a new workbook. FindSheet or BuildSheet then sets TargetSheet,
 * which every read and write method uses. Close saves under FilePath, quits Excel and kills only
 * the recorded processes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
namespace ServoPro.TestFrm
{
    /// <summary>
    /// 此类用于对excel的读写操作
    /// </summary>
    class ExcelIO
    {
        //应用程序对象
         private Microsoft.Office.Interop.Excel.Application app;
        //整个对象
         private _Workbook _wbk;
        //目标工作表
         private _Worksheet TargetSheet;
        //目标路径
         private string FilePath;
        //是否是新建的excel文档
         private bool IsCreate;
        //本对象启动的excel进程
         private List<int> ExcelIds = new List<int>();
        /// <summary>
        /// Returns true once a workbook is open or created. Excel process IDs are taken before and
        /// after the Application is constructed, and only the new ones go into ExcelIds.
        /// </summary>
        public  bool Initialization(string Path)
        {
            try
            {
                //获取参数
                FilePath = Path;

                //构造excel操作对象；启动前已有的excel进程不属于本对象
                List<int> Before = new List<int>(Array.ConvertAll(Process.GetProcessesByName("excel"), p => p.Id));
                // Must come between the two process snapshots, or its process would count as one
                // that already existed and would never be killed.
                app = new Microsoft.Office.Interop.Excel.Application();
                foreach (Process p in Process.GetProcessesByName("excel"))
                {
                    if (!Before.Contains(p.Id))
                        ExcelIds.Add(p.Id);
                }

                // With alerts off, the later Save and SaveAs calls run without prompts.
                app.DisplayAlerts = false; //设置为不显示警告信息
                app.AlertBeforeOverwriting = false; //设置不弹出"是否替换"提示框
                app.ScreenUpdating = false;

                //如果文件存在，则直接打开，否则创建一个
                if (File.Exists(Path))
                {
                    // Opens the existing file editable, with ReadOnly passed as false.
                    _wbk = app.Workbooks.Open(Path, Type.Missing, false, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlPlatform.xlWindows, Type.Missing,true,false,Type.Missing,true,true,Type.Missing);
                    IsCreate = false;
                }
                else
                {
                    IsCreate = true;
                    // The new workbook has no path yet; IsCreate makes Close use SaveAs with
                    // FilePath instead of Save.
                    _wbk = app.Workbooks.Add(true);

                }
                return true;
            }
            catch
            {
                // Any failure is reported only as false; an Excel already started is quit.
                if (app != null)
                    app.Quit();
                return false;
            }
        }

        /// <summary>
        /// 查找某一个工作表，此工作表将用于后面的操作
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public  bool FindSheet(String Name)
        {
            try
            {
                // Compares names exactly. On a match, TargetSheet is set and the search stops;
                // with no match, TargetSheet keeps its previous value.
                foreach (object sht in _wbk.Sheets)
                {
                    Microsoft.Office.Interop.Excel._Worksheet t_sht = (Microsoft.Office.Interop.Excel._Worksheet)sht;
                    if (t_sht.Name == Name)
                    {
                        TargetSheet = t_sht;
                        return true;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 新建一个工作表，并将后续操作这张工作表
        /// </summary>
        /// <param name="Name"></param>
        public  void BuildSheet(String Name)
        {
            _Worksheet t_sht;
            // Adds the sheet through the application rather than through _wbk, so it lands in
            // Excel's active workbook.
            t_sht = app.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            t_sht.Name = Name;

            TargetSheet = t_sht;
            
        }

        /// <summary>
        /// 给当前目标工作表添加一行新数据
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="IsLink"></param>
        public  void AddRowData(List<string>Data,bool IsLink)
        {
            // The new row goes right after the count of rows in the used range, so repeated calls
            // fill successive rows.
            int Rows = TargetSheet.UsedRange.Rows.Count;//获得行数
            int t_row = Rows + 1;//获得要插入的行数
             int first =1;
            foreach (string item in Data)//循环插入
            {
                // Cells are filled left to right from column A, one per list item.
                TargetSheet.Cells[t_row, first] = item;
                first = first + 1;
            }
            if (IsLink)
            {
                // The hyperlink sits on column A of the new row and points to a path relative to
                // the workbook, built from the first item.
                Range link = TargetSheet.Range["A" + t_row, Type.Missing];
                //添加超链接
                TargetSheet.Hyperlinks.Add(link, "." + "/" + Data[0], Type.Missing, Type.Missing, Type.Missing).TextToDisplay = link.ToString();
            }
        }

        /// <summary>
        /// 读取当前目标工作表中的所有数据，并以string的形式返回
        /// </summary>
        /// <returns></returns>
        public  List<List<string>> ReadData()
        {
             //转换下标方法
             string ToName(int index)
            {
                // Turns a zero-based column index into Excel letters. For example, 0 gives "A" and
                // 25 gives "Z". For 26, the loop first writes "A" and leaves index 1; on the next
                // pass it decrements to 0 and prepends "A", giving "AA".
                if (index < 0)
                {
                    throw new Exception("invalid parameter");
                }

                List<string> ret = new List<string>();
                do
                {

                    // Each letter after the first uses a 1-based digit, so the index is stepped
                    // down by one.
                    if (ret.Count > 0) index--;
                    ret.Insert(0, ((char)(index % 26 + (int)'A')).ToString());
                    index = (index - index % 26) / 26;

                } while (index > 0);

                return string.Join(string.Empty, ret.ToArray());
            };

             int Rows = TargetSheet.UsedRange.Rows.Count;//获得行数
             int Columns = TargetSheet.UsedRange.Columns.Count;//获得列数
             dynamic Range = TargetSheet.UsedRange;
             List<List<string>> BackData = new List<List<string>>();
            for (int row = 1; row < Rows + 1; row++)
            {
                List<string> t_list = new List<string>();
                for (int cols = 0; cols < Columns; cols++)
                {

                    // Reads one cell at a time, from column A and row 1, across as many columns
                    // and rows as the used range has.
                    Range = TargetSheet.Range[ToName(cols) + row, Type.Missing];
                     try
                     {
                         // An empty cell has a null Value2, so ToString throws and the catch
                         // stores null in that position.
                         t_list.Add(Range.Value2.ToString());
                     }
                     catch {
                         t_list.Add(null);
                     }


                }
                BackData.Add(t_list);
            }
            return BackData;
        }

        /// <summary>
        /// 将dataTable中的数据写入表中（好比用这个类将数据库的内容保存成excel表格，或者想暴力地将一个datatable中的数据填入该指定工作表中）
        /// 不同于之前的方法，这里以块状的方式把数据写入excel工作表中
        /// </summary>
        /// <param name="dataTable"></param>
        public  void AddRangeData(System.Data.DataTable dataTable)
        {
            //先存起来
            int Columns = dataTable.Columns.Count;
            int Rows = dataTable.Rows.Count;
            // Every value is stored as its string form, so the sheet gets text rather than typed
            // numbers or dates.
            var targetData = new object[Rows,Columns];
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Columns; j++)
                {
                    targetData[i, j] = dataTable.Rows[i][j].ToString();//对应行列赋值
                }
            }
            //再写回（与读取一块中非常的类似）
            TargetSheet.Range[TargetSheet.Cells[1, 1], TargetSheet.Cells[Rows, Columns]].Value2 = targetData;
            TargetSheet.Columns.AutoFit();//列宽自适应
        }

        /// <summary>
        /// 读取当前工作表中的所有数据，以二维数组的形式返回
        /// </summary>
        /// <returns></returns>
        public  object[,] ReadRangeData()
        {
            //获得列数
            int Columns = TargetSheet.UsedRange.Columns.Count;
            //获得行数
            int Rows = TargetSheet.UsedRange.Rows.Count;
            // Returns Excel's own Value2 result for the block starting at A1, sized by the used
            // range's counts.
            var Data = TargetSheet.Range[TargetSheet.Cells[1, 1], TargetSheet.Cells[Rows, Columns]].Value2;//创建二维数组
            return Data;
        }

        public  void Close()
        {
            // A workbook created by Initialization is saved under FilePath with SaveAs; a workbook
            // that was opened is saved in place.
            if (IsCreate)
            {
                _wbk.SaveAs(FilePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            else
            {
                _wbk.Save();
            }
            _wbk.Close(Type.Missing, Type.Missing, Type.Missing);
            app.Quit();
            // Only the excel processes started by this object are killed, not Excel windows the
            // user opened.
            Process[] process = Process.GetProcessesByName("excel");
            foreach (Process p in process)
            {
                if (ExcelIds.Contains(p.Id))
                    p.Kill();
            }
        }
    }
}
