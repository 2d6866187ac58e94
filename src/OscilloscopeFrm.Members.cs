/*
 * Shared members of OscilloscopeFrm: static storage for the chosen driver IDs and driver count,
 * fixed colours for ten channel curves and two cursors, and delegate types for the form's
 * callbacks.
 */
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using WeifenLuo.WinFormsUI.Docking;

namespace ServoPro
{
    public partial class OscilloscopeFrm : DockContent
    {
        #region 成员变量
      
        #region 记录所有驱动器的ID
        /// <summary>
        /// Has room for two driver IDs; Driver_Cnt starts at 1, the same as the single-driver
        /// default in OscSetting.
        /// </summary>
        private static byte[] DriverID = new byte[2];
        private static int Driver_Cnt = 1;
        #endregion
        #region 曲线绘制、数据显示
        
        /// <summary>
        /// Static readonly, so every instance of the form draws a given channel in the same colour.
        /// </summary>
        private static readonly Color Chl1Color = Color.Red;
        private static readonly Color Chl2Color = Color.Blue;
        private static readonly Color Chl3Color = Color.DarkGreen;
        private static readonly Color Chl4Color = Color.Purple;
        private static readonly Color Chl5Color = Color.DeepPink;
        private static readonly Color Chl6Color = Color.DarkGoldenrod;
        private static readonly Color Chl7Color = Color.DarkGray;
        private static readonly Color Chl8Color = Color.BurlyWood;
        private static readonly Color Chl9Color = Color.HotPink;
        private static readonly Color Chl10Color = Color.Cyan;
        private static readonly Color Cursor1Color = Color.Black;
        private static readonly Color Cursor2Color = Color.Tomato;

        #endregion
        #endregion
        #region CAN通信处理
        //委托
        private delegate void CallBackDelegate();
        /// <summary>
        /// Signatures for handlers that take a message string or a show/hide flag for a progress
        /// bar.
        /// </summary>
        private delegate void ShowMessageBox(string msg);
        private delegate void ShowMessageBox1(string msg);
        private delegate void ShowProgBar(bool IsShow);
        private delegate void ShowProgBar1(bool IsShow);

        #endregion
    }


}
