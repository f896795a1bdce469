// Stand-in for the docking library's theme, which no registry serves:
// the DockPanelSuite package comes without its themes, and a DockPanel throws
// unless its Theme sets every DockPanelExtender factory. Plain drawing only.
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class VS2012LightThemeForTabs : ThemeBase
    {
        public VS2012LightThemeForTabs()
        {
            // Only three palette colors are set here, all system colors, while the library's
            // VS2012 light theme fills its palette from its own color scheme.
            ColorPalette = new DockPanelColorPalette(new PaletteFactory());
            PaintingService = new PlainPaintingService();
            Skin = new DockPanelSkin();
            ToolStripRenderer = new VS2012ToolStripRenderer();

            var factory = new Factory();
            Extender.AutoHideStripFactory = factory;
            Extender.AutoHideWindowFactory = factory;
            Extender.DockIndicatorFactory = factory;
            Extender.DockOutlineFactory = factory;
            Extender.DockPaneCaptionFactory = factory;
            Extender.DockPaneFactory = factory;
            Extender.DockPaneSplitterControlFactory = factory;
            Extender.DockPaneStripFactory = factory;
            Extender.DockWindowFactory = factory;
            Extender.FloatWindowFactory = factory;
            Extender.PaneIndicatorFactory = factory;
            Extender.PanelIndicatorFactory = factory;
            Extender.WindowSplitterControlFactory = factory;
        }

        private class PaletteFactory : IPaletteFactory
        {
            public void Initialize(DockPanelColorPalette palette)
            {
                palette.MainWindowActive.Background = SystemColors.AppWorkspace;
                palette.ToolWindowBorder = SystemColors.ControlDark;
                palette.ToolWindowSeparator = SystemColors.ControlDark;
            }
        }

        /// <summary>
        /// Every call makes a new brush or pen and CleanUp frees nothing, while the library's
        /// painting service keeps the ones it makes and disposes them in CleanUp.
        /// </summary>
        private class PlainPaintingService : IPaintingService
        {
            public SolidBrush GetBrush(Color color) => new SolidBrush(color);

            public Pen GetPen(Color color, int thickness) => new Pen(color, thickness);

            public void CleanUp()
            {
            }
        }

        private class Factory :
            DockPanelExtender.IAutoHideStripFactory,
            DockPanelExtender.IAutoHideWindowFactory,
            DockPanelExtender.IDockIndicatorFactory,
            DockPanelExtender.IDockOutlineFactory,
            DockPanelExtender.IDockPaneCaptionFactory,
            DockPanelExtender.IDockPaneFactory,
            DockPanelExtender.IDockPaneSplitterControlFactory,
            DockPanelExtender.IDockPaneStripFactory,
            DockPanelExtender.IDockWindowFactory,
            DockPanelExtender.IFloatWindowFactory,
            DockPanelExtender.IPaneIndicatorFactory,
            DockPanelExtender.IPanelIndicatorFactory,
            DockPanelExtender.IWindowSplitterControlFactory
        {
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) => new PlainAutoHideStrip(panel);

            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) =>
                new PlainAutoHideWindow(panel);

            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(
                DockPanel.DockDragHandler handler) => new DockPanel.DockDragHandler.DockIndicator(handler);

            public DockOutlineBase CreateDockOutline() => new PlainDockOutline();

            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) => new PlainPaneCaption(pane);

            public DockPane CreateDockPane(IDockContent content, DockState visibleState, bool show) =>
                new PlainDockPane(content, visibleState, show);

            public DockPane CreateDockPane(IDockContent content, FloatWindow floatWindow, bool show) =>
                new PlainDockPane(content, floatWindow, show);

            public DockPane CreateDockPane(IDockContent content, DockPane previousPane, DockAlignment alignment,
                double proportion, bool show) =>
                new PlainDockPane(content, previousPane, alignment, proportion, show);

            public DockPane CreateDockPane(IDockContent content, Rectangle floatWindowBounds, bool show) =>
                new PlainDockPane(content, floatWindowBounds, show);

            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) =>
                new DockPane.SplitterControlBase(pane);

            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) => new PlainPaneStrip(pane);

            public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState) =>
                new PlainDockWindow(dockPanel, dockState);

            public FloatWindow CreateFloatWindow(DockPanel dockPanel, DockPane pane) =>
                new PlainFloatWindow(dockPanel, pane);

            public FloatWindow CreateFloatWindow(DockPanel dockPanel, DockPane pane, Rectangle bounds) =>
                new PlainFloatWindow(dockPanel, pane, bounds);

            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) =>
                new PlainIndicator(DockStyle.Fill);

            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) =>
                new PlainIndicator(style);

            public SplitterBase CreateSplitterControl(ISplitterHost host) => new PlainWindowSplitter(host);
        }
    }
}
