using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ServoPro
{
    partial class MainFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRealtime = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPara = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJog = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOsc = new System.Windows.Forms.ToolStripMenuItem();
            this.menuComm = new System.Windows.Forms.ToolStripMenuItem();
            this.驱动ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCorrect = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuChange = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUser = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsConnect = new System.Windows.Forms.ToolStripButton();
            this.tlsDisconnect = new System.Windows.Forms.ToolStripButton();
            this.tlsMonitor = new System.Windows.Forms.ToolStripButton();
            this.tlsPara = new System.Windows.Forms.ToolStripButton();
            this.tlsJog = new System.Windows.Forms.ToolStripButton();
            this.tlsOsc = new System.Windows.Forms.ToolStripButton();
            this.tslUserLogin = new System.Windows.Forms.ToolStripButton();
            this.tlsRealTimeOsc = new System.Windows.Forms.ToolStripButton();
            this.tslDropdownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.tslPI = new System.Windows.Forms.ToolStripMenuItem();
            this.tslTorque = new System.Windows.Forms.ToolStripMenuItem();
            this.tslBootload = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.tssConState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssProduct = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssSlaveID = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.MenuView,
            this.驱动ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(1104, 27);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuOpen});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // MenuOpen
            // 
            this.MenuOpen.Name = "MenuOpen";
            this.MenuOpen.Size = new System.Drawing.Size(100, 22);
            this.MenuOpen.Text = "打开";
            this.MenuOpen.Click += new System.EventHandler(this.MenuOpen_Click);
            // 
            // MenuView
            // 
            this.MenuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRealtime,
            this.menuPara,
            this.menuJog,
            this.menuOsc,
            this.menuComm});
            this.MenuView.Name = "MenuView";
            this.MenuView.Size = new System.Drawing.Size(44, 21);
            this.MenuView.Text = "视图";
            // 
            // menuRealtime
            // 
            this.menuRealtime.Name = "menuRealtime";
            this.menuRealtime.Size = new System.Drawing.Size(124, 22);
            this.menuRealtime.Text = "实时监控";
            this.menuRealtime.Click += new System.EventHandler(this.menuRealtime_Click);
            // 
            // menuPara
            // 
            this.menuPara.Name = "menuPara";
            this.menuPara.Size = new System.Drawing.Size(124, 22);
            this.menuPara.Text = "参数配置";
            this.menuPara.Click += new System.EventHandler(this.menuPara_Click);
            // 
            // menuJog
            // 
            this.menuJog.Name = "menuJog";
            this.menuJog.Size = new System.Drawing.Size(124, 22);
            this.menuJog.Text = "Jog运行";
            this.menuJog.Click += new System.EventHandler(this.menuJog_Click);
            // 
            // menuOsc
            // 
            this.menuOsc.Name = "menuOsc";
            this.menuOsc.Size = new System.Drawing.Size(124, 22);
            this.menuOsc.Text = "示波器";
            this.menuOsc.Click += new System.EventHandler(this.menuOsc_Click);
            // 
            // menuComm
            // 
            this.menuComm.Name = "menuComm";
            this.menuComm.Size = new System.Drawing.Size(124, 22);
            this.menuComm.Text = "通信数据";
            this.menuComm.Click += new System.EventHandler(this.menuComm_Click);
            // 
            // 驱动ToolStripMenuItem
            // 
            this.驱动ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuConnect,
            this.MenuDisconnect,
            this.MenuCorrect,
            this.MenuChange,
            this.menuUser});
            this.驱动ToolStripMenuItem.Name = "驱动ToolStripMenuItem";
            this.驱动ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.驱动ToolStripMenuItem.Text = "驱动";
            // 
            // MenuConnect
            // 
            this.MenuConnect.Name = "MenuConnect";
            this.MenuConnect.Size = new System.Drawing.Size(160, 22);
            this.MenuConnect.Text = "连接";
            this.MenuConnect.Click += new System.EventHandler(this.MenuConnect_Click);
            // 
            // MenuDisconnect
            // 
            this.MenuDisconnect.Name = "MenuDisconnect";
            this.MenuDisconnect.Size = new System.Drawing.Size(160, 22);
            this.MenuDisconnect.Text = "断开";
            this.MenuDisconnect.Click += new System.EventHandler(this.MenuDisconnect_Click);
            // 
            // MenuCorrect
            // 
            this.MenuCorrect.Name = "MenuCorrect";
            this.MenuCorrect.Size = new System.Drawing.Size(160, 22);
            this.MenuCorrect.Text = "编码器零位校正";
            this.MenuCorrect.Click += new System.EventHandler(this.MenuCorrect_Click);
            // 
            // MenuChange
            // 
            this.MenuChange.Name = "MenuChange";
            this.MenuChange.Size = new System.Drawing.Size(160, 22);
            this.MenuChange.Text = "自动增益调整";
            this.MenuChange.Click += new System.EventHandler(this.MenuChange_Click);
            // 
            // menuUser
            // 
            this.menuUser.Name = "menuUser";
            this.menuUser.Size = new System.Drawing.Size(160, 22);
            this.menuUser.Text = "用户登录/注销";
            this.menuUser.Click += new System.EventHandler(this.menuUser_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAbout,
            this.menuHelp});
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.关于ToolStripMenuItem.Text = "帮助";
            // 
            // MenuAbout
            // 
            this.MenuAbout.Name = "MenuAbout";
            this.MenuAbout.Size = new System.Drawing.Size(153, 22);
            this.MenuAbout.Text = "关于ServoPro";
            this.MenuAbout.Click += new System.EventHandler(this.MenuAbout_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(153, 22);
            this.menuHelp.Text = "帮助";
            this.menuHelp.Click += new System.EventHandler(this.MenuHelp_Click);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.Location = new System.Drawing.Point(0, 54);
            this.dockPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(1104, 582);
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            autoHideStripSkin1.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            dockPaneStripSkin1.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.InactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanel1.Theme = new ServoPro.DockTheme.PlainTheme();
            this.dockPanel1.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsConnect,
            this.tlsDisconnect,
            this.tlsMonitor,
            this.tlsPara,
            this.tlsJog,
            this.tlsOsc,
            this.tslUserLogin,
            this.tlsRealTimeOsc,
            this.tslDropdownButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 27);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1104, 27);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlsConnect
            // 
            this.tlsConnect.Image = global::ServoPro.Properties.Resources.connect;
            this.tlsConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsConnect.Name = "tlsConnect";
            this.tlsConnect.Size = new System.Drawing.Size(56, 24);
            this.tlsConnect.Text = "连接";
            this.tlsConnect.Click += new System.EventHandler(this.tlsConnect_Click);
            // 
            // tlsDisconnect
            // 
            this.tlsDisconnect.Image = global::ServoPro.Properties.Resources.disconnect;
            this.tlsDisconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsDisconnect.Name = "tlsDisconnect";
            this.tlsDisconnect.Size = new System.Drawing.Size(56, 24);
            this.tlsDisconnect.Text = "断开";
            this.tlsDisconnect.Click += new System.EventHandler(this.tlsDisconnect_Click);
            // 
            // tlsMonitor
            // 
            this.tlsMonitor.Image = global::ServoPro.Properties.Resources.clock;
            this.tlsMonitor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsMonitor.Name = "tlsMonitor";
            this.tlsMonitor.Size = new System.Drawing.Size(80, 24);
            this.tlsMonitor.Text = "实时监控";
            this.tlsMonitor.Click += new System.EventHandler(this.tlsMonitor_Click);
            // 
            // tlsPara
            // 
            this.tlsPara.Image = global::ServoPro.Properties.Resources.technical_wrench;
            this.tlsPara.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsPara.Name = "tlsPara";
            this.tlsPara.Size = new System.Drawing.Size(80, 24);
            this.tlsPara.Text = "参数配置";
            this.tlsPara.Click += new System.EventHandler(this.tlsPara_Click);
            // 
            // tlsJog
            // 
            this.tlsJog.Image = global::ServoPro.Properties.Resources._7;
            this.tlsJog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsJog.Name = "tlsJog";
            this.tlsJog.Size = new System.Drawing.Size(77, 24);
            this.tlsJog.Text = "Jog运行";
            this.tlsJog.Click += new System.EventHandler(this.tlsJog_Click);
            // 
            // tlsOsc
            // 
            this.tlsOsc.Image = global::ServoPro.Properties.Resources.oscilloscope;
            this.tlsOsc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsOsc.Name = "tlsOsc";
            this.tlsOsc.Size = new System.Drawing.Size(68, 24);
            this.tlsOsc.Text = "示波器";
            this.tlsOsc.Click += new System.EventHandler(this.tlsOsc_Click);
            // 
            // tslUserLogin
            // 
            this.tslUserLogin.Image = global::ServoPro.Properties.Resources.user_blue;
            this.tslUserLogin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslUserLogin.Name = "tslUserLogin";
            this.tslUserLogin.Size = new System.Drawing.Size(56, 24);
            this.tslUserLogin.Text = "登录";
            this.tslUserLogin.Click += new System.EventHandler(this.tslUserLogin_Click);
            // 
            // tlsRealTimeOsc
            // 
            this.tlsRealTimeOsc.Image = global::ServoPro.Properties.Resources.oscilloscope;
            this.tlsRealTimeOsc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsRealTimeOsc.Name = "tlsRealTimeOsc";
            this.tlsRealTimeOsc.Size = new System.Drawing.Size(92, 24);
            this.tlsRealTimeOsc.Text = "实时示波器";
            this.tlsRealTimeOsc.Click += new System.EventHandler(this.tlsRealTimeOsc_Click);
            // 
            // tslDropdownButton
            // 
            this.tslDropdownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslPI,
            this.tslTorque,
            this.tslBootload});
            this.tslDropdownButton.Image = ((System.Drawing.Image)(resources.GetObject("tslDropdownButton.Image")));
            this.tslDropdownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslDropdownButton.Name = "tslDropdownButton";
            this.tslDropdownButton.Size = new System.Drawing.Size(89, 24);
            this.tslDropdownButton.Text = "辅助功能";
            // 
            // tslPI
            // 
            this.tslPI.Name = "tslPI";
            this.tslPI.Size = new System.Drawing.Size(135, 22);
            this.tslPI.Text = "PI参数调整";
            this.tslPI.Click += new System.EventHandler(this.tslPI_Click);
            // 
            // tslTorque
            // 
            this.tslTorque.Name = "tslTorque";
            this.tslTorque.Size = new System.Drawing.Size(135, 22);
            this.tslTorque.Text = "转矩脉动";
            this.tslTorque.Click += new System.EventHandler(this.tslTorque_Click);
            // 
            // tslBootload
            // 
            this.tslBootload.Name = "tslBootload";
            this.tslBootload.Size = new System.Drawing.Size(135, 22);
            this.tslBootload.Text = "Bootload";
            this.tslBootload.Click += new System.EventHandler(this.tslBootload_Click);
            // 
            // tssConState
            // 
            this.tssConState.BackColor = System.Drawing.Color.Red;
            this.tssConState.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssConState.Name = "tssConState";
            this.tssConState.Size = new System.Drawing.Size(362, 21);
            this.tssConState.Spring = true;
            this.tssConState.Tag = "";
            this.tssConState.Text = "未连接";
            // 
            // tssProduct
            // 
            this.tssProduct.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.tssProduct.Name = "tssProduct";
            this.tssProduct.Size = new System.Drawing.Size(362, 21);
            this.tssProduct.Spring = true;
            this.tssProduct.Text = "产品型号：";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssConState,
            this.tssProduct,
            this.tssSlaveID});
            this.statusStrip1.Location = new System.Drawing.Point(0, 636);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1104, 26);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Tag = "9999";
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tssSlaveID
            // 
            this.tssSlaveID.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tssSlaveID.Name = "tssSlaveID";
            this.tssSlaveID.Size = new System.Drawing.Size(362, 21);
            this.tssSlaveID.Spring = true;
            this.tssSlaveID.Text = "驱动器站号";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // MainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1104, 662);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(1120, 700);
            this.Name = "MainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ServoPro";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrm_FormClosed);
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem 文件ToolStripMenuItem;
        private ToolStripMenuItem MenuOpen;
        private ToolStripMenuItem MenuView;
        private ToolStripMenuItem menuRealtime;
        private ToolStripMenuItem menuPara;
        private ToolStripMenuItem menuJog;
        private ToolStripMenuItem menuOsc;
        private ToolStripMenuItem menuComm;
        private ToolStripMenuItem 驱动ToolStripMenuItem;
        private ToolStripMenuItem MenuConnect;
        private ToolStripMenuItem MenuCorrect;
        private ToolStripMenuItem MenuChange;
        private ToolStripMenuItem 关于ToolStripMenuItem;
        private ToolStripMenuItem MenuAbout; 
        private ToolStripMenuItem menuHelp;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private ToolStrip toolStrip1;
        private ToolStripButton tlsConnect;
        private ToolStripButton tlsOsc;
        private System.IO.Ports.SerialPort serialPort1;
        private ToolStripStatusLabel tssConState;
        private ToolStripStatusLabel tssProduct;
        private StatusStrip statusStrip1;
        private ToolStripMenuItem MenuDisconnect;
        private ToolStripButton tlsDisconnect;
        private ToolStripButton tslUserLogin;
        private ToolStripButton tlsMonitor;
        private ToolStripButton tlsPara;
        private ToolStripButton tlsJog;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem menuUser;
        private ToolStripStatusLabel tssSlaveID;
        private ToolStripButton tlsRealTimeOsc;
        private ToolStripDropDownButton tslDropdownButton;
        private ToolStripMenuItem tslPI;
        private ToolStripMenuItem tslTorque;
        private ToolStripMenuItem tslBootload;
    }
}
