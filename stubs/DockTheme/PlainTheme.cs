// Stands in for a DockPanelSuite theme package (ThemeVS2005 and the like), which the package
// registry does not serve: DockPanelSuite 3.1.1 holds no usable theme, and a DockPanel shows no
// pane until one is set. This is a plain theme of the program's own: flat caption bars with the
// pane's title and a close box, flat tabs, and the library's own splitters and windows.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace TwitterReader
{
	/// <summary>
	/// Supplies the DockPanel's theme: the constructor installs a default skin, a palette that sets
	/// only the main window's background, pens and brushes made new on each request, blank images,
	/// and one Factory that builds the caption, tab strip, auto-hide strip, dock window, splitters,
	/// drag outline and docking indicators. Captions and tabs are drawn in system colours. Unlike
	/// the library's packaged themes, this theme shows no auto-hide tabs, no drag outline and no
	/// docking guides.
	/// </summary>
	public class PlainTheme : ThemeBase
	{
		public PlainTheme()
		{
			Skin = new DockPanelSkin();
			ColorPalette = new DockPanelColorPalette(new PlainPalette());
			PaintingService = new PlainPaintingService();
			ImageService = new PlainImageService();

			Extender.DockPaneCaptionFactory = new Factory();
			Extender.DockPaneStripFactory = new Factory();
			Extender.AutoHideStripFactory = new Factory();
			Extender.AutoHideWindowFactory = new Factory();
			Extender.DockPaneSplitterControlFactory = new Factory();
			Extender.WindowSplitterControlFactory = new Factory();
			Extender.DockWindowFactory = new Factory();
			Extender.DockIndicatorFactory = new Factory();
			Extender.DockOutlineFactory = new Factory();
			Extender.PaneIndicatorFactory = new Factory();
			Extender.PanelIndicatorFactory = new Factory();
		}

		private class Factory :
			DockPanelExtender.IDockPaneCaptionFactory,
			DockPanelExtender.IDockPaneStripFactory,
			DockPanelExtender.IAutoHideStripFactory,
			DockPanelExtender.IAutoHideWindowFactory,
			DockPanelExtender.IDockPaneSplitterControlFactory,
			DockPanelExtender.IWindowSplitterControlFactory,
			DockPanelExtender.IDockWindowFactory,
			DockPanelExtender.IDockIndicatorFactory,
			DockPanelExtender.IDockOutlineFactory,
			DockPanelExtender.IPaneIndicatorFactory,
			DockPanelExtender.IPanelIndicatorFactory
		{
			public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new PlainCaption(pane); }
			public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new PlainStrip(pane); }
			public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new PlainAutoHideStrip(panel); }
			public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) { return new DockPanel.AutoHideWindowControl(panel); }
			public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) { return new DockPane.SplitterControlBase(pane); }
			public SplitterBase CreateSplitterControl(ISplitterHost host) { return new SplitterBase(); }
			public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState) { return new PlainDockWindow(dockPanel, dockState); }
			public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler handler) { return new DockPanel.DockDragHandler.DockIndicator(handler); }
			public DockOutlineBase CreateDockOutline() { return new PlainOutline(); }
			public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) { return new PlainPaneIndicator(); }
			public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) { return new PlainPanelIndicator(style); }
		}

		private class PlainPalette : IPaletteFactory
		{
			public void Initialize(DockPanelColorPalette palette)
			{
				palette.MainWindowActive.Background = SystemColors.Control;
			}
		}

		private class PlainPaintingService : IPaintingService
		{
			public Pen GetPen(Color color, int thickness = 1) { return new Pen(color, thickness); }
			public SolidBrush GetBrush(Color color) { return new SolidBrush(color); }
			public void CleanUp() { }
		}

		private class PlainDockWindow : DockWindow
		{
			public PlainDockWindow(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState) { }
		}

		/// <summary>
		/// Title bar of a pane: the active content's text and a close box at the right.
		/// </summary>
		private class PlainCaption : DockPaneCaptionBase
		{
			public PlainCaption(DockPane pane) : base(pane) { }

			protected override int MeasureHeight()
			{
				return Font.Height + 6;
			}

			private Rectangle CloseBox
			{
				get { return new Rectangle(ClientSize.Width - ClientSize.Height, 0, ClientSize.Height, ClientSize.Height); }
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				Color back = DockPane.IsActivated ? SystemColors.ActiveCaption : SystemColors.InactiveCaption;
				Color fore = DockPane.IsActivated ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText;
				using (Brush brush = new SolidBrush(back))
					e.Graphics.FillRectangle(brush, ClientRectangle);
				string text = DockPane.CaptionText;
				TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(4, 0, ClientSize.Width - ClientSize.Height - 4, ClientSize.Height), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				if (DockPane.ActiveContent != null && DockPane.ActiveContent.DockHandler.CloseButton)
					TextRenderer.DrawText(e.Graphics, "×", Font, CloseBox, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
			}

			protected override void OnMouseUp(MouseEventArgs e)
			{
				base.OnMouseUp(e);
				if (e.Button == MouseButtons.Left && CloseBox.Contains(e.Location) && DockPane.ActiveContent != null && DockPane.ActiveContent.DockHandler.CloseButton)
					DockPane.CloseActiveContent();
			}

			protected override void OnRefreshChanges()
			{
				Invalidate();
			}
		}

		/// <summary>
		/// Tabs of a pane's contents, text only, side by side.
		/// </summary>
		private class PlainStrip : DockPaneStripBase
		{
			public PlainStrip(DockPane pane) : base(pane) { }

			private bool IsDocument
			{
				get { return Appearance == DockPane.AppearanceStyle.Document; }
			}

			protected override int MeasureHeight()
			{
				// A tool window with one content needs no tabs: its caption shows the title.
				if (!IsDocument && Tabs.Count <= 1)
					return 0;
				return Font.Height + 8;
			}

			protected override Rectangle GetTabBounds(Tab tab)
			{
				int x = 0;
				for (int i = 0; i < Tabs.Count; i++)
				{
					int width = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? string.Empty, Font).Width + 16;
					if (Tabs[i] == tab)
						return new Rectangle(x, 0, width, ClientSize.Height);
					x += width;
				}
				return Rectangle.Empty;
			}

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
				GraphicsPath path = new GraphicsPath();
				Rectangle rect = index >= 0 && index < Tabs.Count ? GetTabBounds(Tabs[index]) : ClientRectangle;
				path.AddRectangle(RectangleToScreen(rect));
				return path;
			}

			/// <summary>
			/// Does nothing, so tabs wider than the strip are never scrolled into view and stay cut
			/// off, where the library's own document strips scroll or list the tabs that overflow.
			/// </summary>
			protected override void EnsureTabVisible(IDockContent content)
			{
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				e.Graphics.Clear(SystemColors.Control);
				foreach (Tab tab in Tabs)
				{
					Rectangle rect = GetTabBounds(tab);
					bool active = DockPane.ActiveContent == tab.Content;
					if (active)
						e.Graphics.FillRectangle(SystemBrushes.Window, rect);
					e.Graphics.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
					TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Font, rect, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
				}
			}

			protected override void OnRefreshChanges()
			{
				Invalidate();
			}
		}

		/// <summary>
		/// Strip of auto-hidden panes. This theme offers no auto-hide button, so the strip is kept
		/// empty and sized to nothing: Mono ignores the region that would otherwise let the panes
		/// under it show through.
		/// </summary>
		private class PlainAutoHideStrip : AutoHideStripBase
		{
			public PlainAutoHideStrip(DockPanel panel) : base(panel) { }

			protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
			{
				base.SetBoundsCore(x, y, 0, 0, specified);
			}

			protected override int MeasureHeight()
			{
				return Font.Height + 6;
			}

			protected override Rectangle GetTabBounds(Tab tab)
			{
				return Rectangle.Empty;
			}

			protected override IDockContent HitTest(Point point)
			{
				return null;
			}
		}

		private class PlainOutline : DockOutlineBase
		{
			/// <summary>
			/// Both overrides are empty, so no outline of the drop position is drawn while a pane
			/// is dragged, unlike the library's themes.
			/// </summary>
			protected override void OnShow() { }
			protected override void OnClose() { }
		}

		/// <summary>
		/// Shows nothing, and HitTest always gives None, where the library's themes draw docking
		/// diamonds that report the side under the pointer; a drag therefore never picks a side
		/// from this indicator.
		/// </summary>
		private class PlainPaneIndicator : PictureBox, DockPanel.IPaneIndicator
		{
			public GraphicsPath DisplayingGraphicsPath { get { return new GraphicsPath(); } }
			public DockStyle Status { get; set; }
			public DockStyle HitTest(Point pt) { return DockStyle.None; }
		}

		/// <summary>
		/// The style argument is ignored, and like the pane indicator this draws nothing and always
		/// hits None.
		/// </summary>
		private class PlainPanelIndicator : PictureBox, DockPanel.IPanelIndicator
		{
			public PlainPanelIndicator(DockStyle style) { }
			public DockStyle Status { get; set; }
			public DockStyle HitTest(Point pt) { return DockStyle.None; }
		}

		/// <summary>
		/// Every image the library asks for is a blank placeholder.
		/// </summary>
		private class PlainImageService : IImageService
		{
			private static Bitmap Blank = new Bitmap(16, 16);
			public Bitmap Dockindicator_PaneDiamond { get { return Blank; } }
			public Bitmap Dockindicator_PaneDiamond_Fill { get { return Blank; } }
			public Bitmap Dockindicator_PaneDiamond_Hotspot { get { return Blank; } }
			public Bitmap DockIndicator_PaneDiamond_HotspotIndex { get { return Blank; } }
			public Image DockIndicator_PanelBottom { get { return Blank; } }
			public Image DockIndicator_PanelFill { get { return Blank; } }
			public Image DockIndicator_PanelLeft { get { return Blank; } }
			public Image DockIndicator_PanelRight { get { return Blank; } }
			public Image DockIndicator_PanelTop { get { return Blank; } }
			public Bitmap DockPane_Close { get { return Blank; } }
			public Bitmap DockPane_List { get { return Blank; } }
			public Bitmap DockPane_Dock { get { return Blank; } }
			public Bitmap DockPaneActive_AutoHide { get { return Blank; } }
			public Bitmap DockPane_Option { get { return Blank; } }
			public Bitmap DockPane_OptionOverflow { get { return Blank; } }
			public Bitmap DockPaneActive_Close { get { return Blank; } }
			public Bitmap DockPaneActive_Dock { get { return Blank; } }
			public Bitmap DockPaneActive_Option { get { return Blank; } }
			public Bitmap DockPaneHover_Close { get { return Blank; } }
			public Bitmap DockPaneHover_List { get { return Blank; } }
			public Bitmap DockPaneHover_Dock { get { return Blank; } }
			public Bitmap DockPaneActiveHover_AutoHide { get { return Blank; } }
			public Bitmap DockPaneHover_Option { get { return Blank; } }
			public Bitmap DockPaneHover_OptionOverflow { get { return Blank; } }
			public Bitmap DockPanePress_Close { get { return Blank; } }
			public Bitmap DockPanePress_List { get { return Blank; } }
			public Bitmap DockPanePress_Dock { get { return Blank; } }
			public Bitmap DockPanePress_AutoHide { get { return Blank; } }
			public Bitmap DockPanePress_Option { get { return Blank; } }
			public Bitmap DockPanePress_OptionOverflow { get { return Blank; } }
			public Bitmap DockPaneActiveHover_Close { get { return Blank; } }
			public Bitmap DockPaneActiveHover_Dock { get { return Blank; } }
			public Bitmap DockPaneActiveHover_Option { get { return Blank; } }
			public Image TabActive_Close { get { return Blank; } }
			public Image TabInactive_Close { get { return Blank; } }
			public Image TabLostFocus_Close { get { return Blank; } }
			public Image TabHoverActive_Close { get { return Blank; } }
			public Image TabHoverInactive_Close { get { return Blank; } }
			public Image TabHoverLostFocus_Close { get { return Blank; } }
			public Image TabPressActive_Close { get { return Blank; } }
			public Image TabPressInactive_Close { get { return Blank; } }
			public Image TabPressLostFocus_Close { get { return Blank; } }
		}
	}
}
