// Stand-in for a DockPanelSuite theme (the theme packages are not served; DockPanelSuite 3.1.1 shows no content
// without one). Plain: panes show their contents, a strip of titles switches between them, a caption names the
// active one. Written from DockPanelSuite's public API. Dragging panes to new dock positions is not offered.
// A docked content gets its Activated event when it is shown or the focus enters it, and Deactivate when the focus
// leaves it, as docked forms do on Windows (Mono raises neither for a form that is not top-level).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ServoPro.DockTheme
{
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            var factory = new Factory();
            Extender.DockPaneStripFactory = factory;
            Extender.DockPaneCaptionFactory = factory;
            Extender.AutoHideStripFactory = factory;
            Extender.AutoHideWindowFactory = factory;
            Extender.DockWindowFactory = factory;
            Extender.DockPaneSplitterControlFactory = factory;
            Extender.WindowSplitterControlFactory = factory;
            Extender.DockOutlineFactory = factory;
            Extender.DockIndicatorFactory = factory;
            Extender.PaneIndicatorFactory = factory;
            Extender.PanelIndicatorFactory = factory;
        }

        class Factory : DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockPaneCaptionFactory,
            DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory, DockPanelExtender.IDockWindowFactory,
            DockPanelExtender.IDockPaneSplitterControlFactory, DockPanelExtender.IWindowSplitterControlFactory,
            DockPanelExtender.IDockOutlineFactory, DockPanelExtender.IDockIndicatorFactory,
            DockPanelExtender.IPaneIndicatorFactory, DockPanelExtender.IPanelIndicatorFactory
        {
            public DockOutlineBase CreateDockOutline() { return new Outline(); }
            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler handler) { return new DockPanel.DockDragHandler.DockIndicator(handler); }
            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) { return new Indicator(); }
            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) { return new Indicator(); }
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new Strip(pane); }
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new Caption(pane); }
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
            {
                // a content shown, or entered by the focus, is activated; one the focus leaves is deactivated
                panel.ContentAdded += (sender, e) =>
                {
                    IDockContent content = e.Content;
                    CreateHandles(content.DockHandler.Form);
                    content.DockHandler.Form.Enter += (s, a) => content.OnActivated(a);
                    content.DockHandler.Form.Leave += (s, a) => content.OnDeactivate(a);
                    content.OnActivated(EventArgs.Empty);
                };
                return new HideStrip(panel);
            }

            // Mono gives a multiline TextBox, when its window is made, the height it was last given by the code, whatever
            // the layout gave it since; made inside the large dock window, the box then lost its anchoring and vanished.
            // Made while the form still has its own size, every control keeps its place.
            static void CreateHandles(Control control)
            {
                foreach (Control child in control.Controls)
                {
                    IntPtr handle = child.Handle;
                    CreateHandles(child);
                }
            }

            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) { return new DockPanel.AutoHideWindowControl(panel); }
            public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState) { return new Window(dockPanel, dockState); }
            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) { return new DockPane.SplitterControlBase(pane); }
            public SplitterBase CreateSplitterControl(ISplitterHost host) { return new Splitter(); }
        }

        /// <summary>Drag targets are not offered: the outline and indicators show nothing and hit nothing.</summary>
        class Outline : DockOutlineBase
        {
            protected override void OnShow() { }

            protected override void OnClose() { }
        }

        class Indicator : Control, DockPanel.IPaneIndicator, DockPanel.IPanelIndicator
        {
            public DockStyle HitTest(Point pt) { return DockStyle.None; }

            public DockStyle Status { get; set; }

            public GraphicsPath DisplayingGraphicsPath { get { return new GraphicsPath(); } }
        }

        class Window : DockWindow
        {
            public Window(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState) { }

            // A window starts large rather than at 200 x 100 until the panel sizes it: Mono's anchoring does not
            // recover once a content has been shrunk below its anchored controls, which then stayed misplaced.
            protected override Size DefaultSize { get { return new Size(4000, 3000); } }
        }

        class Splitter : SplitterBase
        {
            protected override int SplitterSize { get { return 4; } }
        }

        /// <summary>Titles of the pane's contents side by side; a click makes one active.</summary>
        class Strip : DockPaneStripBase
        {
            const int Height = 22;

            public Strip(DockPane pane) : base(pane) { }

            protected override int MeasureHeight() { return Height; }

            protected override void EnsureTabVisible(IDockContent content) { }

            protected override int HitTest(Point point)
            {
                for (int i = 0; i < Tabs.Count; i++)
                {
                    if (GetTabBounds(Tabs[i]).Contains(point))
                        return i;
                }
                return -1;
            }

            public override GraphicsPath GetOutline(int index)
            {
                var path = new GraphicsPath();
                Rectangle bounds = index >= 0 && index < Tabs.Count ? GetTabBounds(Tabs[index]) : ClientRectangle;
                path.AddRectangle(RectangleToScreen(bounds));
                return path;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                int left = 0;
                for (int i = 0; i < Tabs.Count; i++)
                {
                    int width = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? "", Font).Width + 16;
                    if (Tabs[i] == tab)
                        return new Rectangle(left, 0, width, Height);
                    left += width;
                }
                return Rectangle.Empty;
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                int index = HitTest(e.Location);
                if (index >= 0)
                    DockPane.ActiveContent = Tabs[index].Content;
            }

            protected override void OnRefreshChanges() { Invalidate(); }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.Control);
                foreach (Tab tab in Tabs)
                {
                    Rectangle bounds = GetTabBounds(tab);
                    bool active = DockPane.ActiveContent == tab.Content;
                    e.Graphics.FillRectangle(active ? SystemBrushes.Window : SystemBrushes.ControlLight, bounds);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                    TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Font, bounds, SystemColors.ControlText);
                }
            }
        }

        /// <summary>The active content's title.</summary>
        class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane) : base(pane) { }

            protected override int MeasureHeight() { return 18; }

            protected override void OnRefreshChanges() { Invalidate(); }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.ActiveCaption);
                string text = DockPane.ActiveContent == null ? "" : DockPane.ActiveContent.DockHandler.TabText;
                TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter);
            }
        }

        class HideStrip : AutoHideStripBase
        {
            public HideStrip(DockPanel panel) : base(panel) { Visible = false; }

            protected override int MeasureHeight() { return 22; }

            protected override IDockContent HitTest(Point point) { return null; }

            protected override Rectangle GetTabBounds(Tab tab) { return Rectangle.Empty; }

            // The strip spans the whole panel and relies on a window region to cover only its edges, which Mono does
            // not give child windows: shown, it would hide the contents docked at the sides. Nothing auto-hides here.
            protected override void SetVisibleCore(bool value) { base.SetVisibleCore(false); }
        }
    }
}
