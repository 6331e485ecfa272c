/*
 * Owner-draws a tab control. The constructor turns on user painting and double buffering. OnPaint
 * first paints whatever the parent shows beneath the control, then draws each tab as a filled
 * outline with a border and its text. Font changes are pushed to the native control through
 * SendMessage. WndProc enlarges a rectangle passed with message 0x1328 before default handling.
 * MousePosition gives the cursor in client coordinates, mirrored under right-to-left layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    [ToolboxBitmap(typeof(TabControl))]
    public class UserControlTabControl : TabControl
    {
        public bool _HotTrack;
        public int selectedIndex1;
        private TabControlDisplayManager _DisplayManager;
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        public UserControlTabControl()
        {
            InitializeComponent();
            this.selectedIndex1 = -1;
            // The display manager is forced to Custom here, so UserPaint is always set; assigning
            // DisplayManager later only stores the value and leaves these styles unchanged.
            this._DisplayManager = TabControlDisplayManager.Custom;
            if (this._DisplayManager.Equals(TabControlDisplayManager.Custom))
            {
                this.SetStyle(ControlStyles.UserPaint, true);
            }

            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // ResizeRedraw makes any resize invalidate the whole control, so the owner-drawn tabs
            // and the background behind them are fully redrawn rather than just the newly exposed
            // strip.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.ResizeRedraw = true;
            TabSizeMode mode = TabSizeMode.Fixed;
            // Fixed size mode gives every tab the same width whatever its text; text that does not
            // fit is cut with an ellipsis in PaintTabText.
            this.SizeMode = TabSizeMode.Fixed;
            this.SizeMode = mode;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Replays the font change once the control is created, so the native tab control is
            // sent the current Font even if Font is never changed afterwards.
            this.OnFontChanged(EventArgs.Empty);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // ToHfont creates a GDI font from the managed Font. Message 0x30 hands it to the
            // native control with lParam -1. Message 0x1d is then sent with no arguments, and
            // UpdateStyles reapplies the control styles.
            IntPtr hfont = this.Font.ToHfont();
            SendMessage(this.Handle, 0x30, hfont, (IntPtr)(-1));
            SendMessage(this.Handle, 0x1d, IntPtr.Zero, IntPtr.Zero);
            
            this.UpdateStyles();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Cursor = Cursors.Hand;
            this.ResumeLayout(false);

        }

        [DefaultValue(typeof(UserControlTabControl.TabControlDisplayManager), "Custom")]
        public TabControlDisplayManager DisplayManager
        {
            get
            {
                return this._DisplayManager;
            }
            set
            {
                this._DisplayManager = value;
            }
        }


        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // In the designer the area is filled flat grey, because both gradient ends are the
            // same colour; at run time the parent's look is painted instead, so the control
            // appears transparent.
            if (this.DesignMode == true)
            {
                System.Drawing.Drawing2D.LinearGradientBrush linearBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                  this.Bounds,
                                  Color.FromArgb(83, 83, 83),
                                  Color.FromArgb(83, 83, 83),
                                  60,
                                  true);

                pevent.Graphics.FillRectangle(linearBrush, this.Bounds);
                linearBrush.Dispose();
            }
            else
            {
                this.PaintTransparentBackground(pevent.Graphics, this.ClientRectangle);
            }
        }
        protected void PaintTransparentBackground(Graphics g, Rectangle clipRect)
        {
            // Paints the parent into this control's Graphics with the transform shifted by minus
            // Location, so the part of the parent under this control lands at the origin. Example:
            // at Location (20, 30), the parent's point (20, 30) is drawn at (0, 0).
            if ((this.Parent != null))
            {
                clipRect.Offset(this.Location);
                PaintEventArgs e = new PaintEventArgs(g, clipRect);
                // Saving the state lets the finally block undo the translation and smoothing mode
                // even if the parent's paint throws, so the tab drawing that follows uses
                // untranslated coordinates.
                System.Drawing.Drawing2D.GraphicsState state = g.Save();
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                try
                {
                    g.TranslateTransform(-this.Location.X, -this.Location.Y);
                    this.InvokePaintBackground(this.Parent, e);
                    this.InvokePaint(this.Parent, e);
                }
                finally
                {
                    g.Restore(state);
                    Point p = this.Location;
                    clipRect.Offset(-p.X, -this.Location.Y);
                }
            }
            else
            {
                // Without a parent nothing can show through, so a vertical light gradient covers
                // Bounds instead.
                System.Drawing.Drawing2D.LinearGradientBrush linearBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                  this.Bounds,
                                  System.Drawing.SystemColors.ControlLightLight,
                                  System.Drawing.SystemColors.ControlLight,
                                  System.Drawing.Drawing2D.LinearGradientMode.Vertical);

                g.FillRectangle(linearBrush, this.Bounds);
                linearBrush.Dispose();
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The background goes first so that the tabs drawn after it sit on top.
            this.PaintTransparentBackground(e.Graphics, base.ClientRectangle);
            this.PaintAllTheTabs(e);
            this.PaintTheTabPageBorder(e);
        }
        public Rectangle GetTabRectnew(int index)
        {
            Rectangle rec = this.GetTabRect(index);
            return rec;
        }
        private System.Drawing.Drawing2D.GraphicsPath GetPath(int index)
        {
            System.Drawing.Drawing2D.GraphicsPath graph = new System.Drawing.Drawing2D.GraphicsPath();
            graph.Reset();
            Rectangle Rect = GetTabRectnew(index);
            // The outline reaches 4 pixels beyond each side of the tab rectangle, and the first
            // tab is also raised 3 pixels. Example: a first tab at Left 2, Top 2, Right 80, Bottom
            // 22 spans x -2 to 84 and y -1 to 22.
            int offsetY = 4;
            if (index == 0)
            {
                // The first line is a single point that only fixes the figure's start; the top,
                // right and bottom edges follow, with no separate left edge added.
                graph.AddLine(Rect.Left - offsetY, Rect.Top - 3, Rect.Left - offsetY, Rect.Top - 3);
                graph.AddLine(Rect.Left - offsetY, Rect.Top - 3, Rect.Right - offsetY, Rect.Top - 3);
                graph.AddLine(Rect.Right + offsetY, Rect.Top - 3, Rect.Right + offsetY, Rect.Bottom);
                graph.AddLine(Rect.Right + offsetY, Rect.Bottom, Rect.Left - offsetY, Rect.Bottom);
            }
            else
            {
                graph.AddLine(Rect.Left - offsetY, Rect.Top, Rect.Left - offsetY, Rect.Top);
                graph.AddLine(Rect.Left - offsetY, Rect.Top, Rect.Right - offsetY, Rect.Top);
                graph.AddLine(Rect.Right + offsetY, Rect.Top, Rect.Right + offsetY, Rect.Bottom);
                graph.AddLine(Rect.Right + offsetY, Rect.Bottom, Rect.Left - offsetY, Rect.Bottom);
            }
            return graph;
        }
        public void PaintTab(PaintEventArgs e, int index)
        {
            // Fill and border share one path so both follow the same outline; text and image are
            // drawn afterwards so they stay above the fill.
            System.Drawing.Drawing2D.GraphicsPath path = GetPath(index);
            PaintTabBackground(e.Graphics, index, path);
            PaintTabBorder(e.Graphics, index, path);

            PaintTabText(e.Graphics, index);
            PaintTabImage(e.Graphics, index);
        }
        private void PaintTabBackground(Graphics graph, int index, System.Drawing.Drawing2D.GraphicsPath path)
        {
            Color c1, c2;
            Rectangle tabRect = GetTabRectnew(index);
            // The selected tab is filled white and the others mid grey; each pair of colours is
            // equal, so the gradient brush gives a flat fill.
            if (index == this.SelectedIndex)
            {
                c1 = Color.FromArgb(255,255,255);
                c2 = Color.FromArgb(255, 255, 255);
            }
            else
            {
                                c1 = Color.FromArgb(190, 190, 190);
                c2 = Color.FromArgb(190, 190, 190);
            }
            this.PaintTabColor(c1, c2, tabRect, graph, path);
        }

        public void PaintTabColor(Color c1, Color c2, Rectangle rect, Graphics graph, System.Drawing.Drawing2D.GraphicsPath path)
        {
            Brush brushes = new System.Drawing.Drawing2D.LinearGradientBrush(
                           rect,
                           c1,
                           c2,
                           0f,
                           true);

            graph.FillPath(brushes, path);
            brushes.Dispose();
            
        }

        private void PaintTabBorder(Graphics graph, int index, System.Drawing.Drawing2D.GraphicsPath path)
        {
            Rectangle tabrect = this.GetTabRectnew(index);
            Pen p;
            // Only the first tab gets a white border, whatever the selection; every other tab is
            // outlined in dark grey.
            if (index == 0)
            {
                p = new Pen(Color.FromArgb(255, 255, 255));      
            }
            else
            {
                p = new Pen(Color.FromArgb(83, 83, 83));
            }

            graph.DrawPath(p, path);
            p.Dispose();
        }
        public void PaintTabImage(Graphics graph, int index)
        {
            Rectangle tabrect = this.GetTabRectnew(index);
            if (TabPages[index].ImageIndex > -1)
            {
            }

        }

        private void PaintTabText(Graphics graph, int index)
        {
            string tabText = this.TabPages[index].Text;
            Rectangle tabTextArea = GetTabRectnew(index);
            StringFormat stringformat = new StringFormat();
            // Text starts 10 pixels in from the tab's left edge, is vertically centred and ends in
            // an ellipsis when it does not fit.
            stringformat.Alignment = StringAlignment.Near;
            stringformat.LineAlignment = StringAlignment.Center;
            stringformat.Trimming = StringTrimming.EllipsisCharacter;
            System.Drawing.Font TextFont = this.Font;
            
            Rectangle rect = new Rectangle(tabTextArea.Left + 10, tabTextArea.Top, tabTextArea.Width, tabTextArea.Height);
            if (this.SelectedIndex == index)
            {
                graph.DrawString(
                    tabText,
                    TextFont,
                    new SolidBrush(Color.FromArgb(0, 0, 0)),
                    rect,
                    stringformat);
            }
            else
            {
                graph.DrawString(
                    tabText,
                    TextFont,
                    new SolidBrush(Color.FromArgb(0, 0, 0)),
                    rect,
                    stringformat);
            }
        }

        private void PaintAllTheTabs(PaintEventArgs e)
        {
            if (this.TabCount > 0)
            {
                for (int index = 0; index < this.TabCount; index++)
                {
                    this.PaintTab(e, index);
                }
            }
        }

        private void PaintTheTabPageBorder(PaintEventArgs e)
        {
        }
        /// <summary>
        /// Fields follow the Win32 RECT order Left, Top, Right, Bottom. A C# struct is laid out
        /// sequentially by default, so it maps field by field onto the memory at LParam.
        /// </summary>
        struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Message 0x1328 carries a rectangle pointer in LParam. The rectangle is enlarged and
            // written back before base.WndProc handles the message, so the native control works
            // with the bigger rectangle. Example: (10, 20, 100, 50) becomes (8, 16, 104, 54).
            if (m.Msg == 0x1328)
            {
                RECT rect = (RECT)m.GetLParam(typeof(RECT));
                rect.Left = rect.Left - 2;
                rect.Right = rect.Right + 4;
                rect.Top = rect.Top - 4;
                rect.Bottom = rect.Bottom + 4;
                System.Runtime.InteropServices.Marshal.StructureToPtr(rect, m.LParam, true);
            }

            base.WndProc(ref m);
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

        }
        public Point MousePosition
        {
            get
            {
                // Hides the static Control.MousePosition and returns client coordinates. Under
                // RightToLeftLayout, X is measured from the right edge: a width of 200 and a
                // client X of 30 give 170.
                Point pt = this.PointToClient(Control.MousePosition);
                if (this.RightToLeftLayout)
                {
                    pt.X = this.Width - pt.X;
                }

                return pt;
            }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
        }
        public enum TabControlDisplayManager
        {
            Default = 0,
            Custom = 1
        }
    }
}
