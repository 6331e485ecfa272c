namespace DiskAnalyzerPro.UserControls
{
    using DiskAnalyzerPro;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Bar showing a drive's used space: Value percent (0 to 100) of the inside is filled with
    /// ProgressBarFillColor, and the value is written in the middle in Font and ForeColor.
    /// </summary>
    public class TSmartProgressBar : Control
    {
        private float m_Value;
        private int m_ProgressBarBlockSpace;
        private TProgressBarBorderStyle m_ProgressBarBoderStyle = TProgressBarBorderStyle.Single;
        private Color m_ProgressBarFillColor = SystemColors.Highlight;
        private bool m_ProgressBarMarginOffset;

        public float Value { get { return this.m_Value; } set { this.m_Value = value; this.Invalidate(); } }

        /// <summary>Gap in pixels between fill blocks; 0 draws one continuous fill.</summary>
        public int ProgressBarBlockSpace { get { return this.m_ProgressBarBlockSpace; } set { this.m_ProgressBarBlockSpace = value; this.Invalidate(); } }
        public TProgressBarBorderStyle ProgressBarBoderStyle { get { return this.m_ProgressBarBoderStyle; } set { this.m_ProgressBarBoderStyle = value; this.Invalidate(); } }
        public Color ProgressBarFillColor { get { return this.m_ProgressBarFillColor; } set { this.m_ProgressBarFillColor = value; this.Invalidate(); } }
        /// <summary>Leaves a one-pixel margin between the border and the fill.</summary>
        public bool ProgressBarMarginOffset { get { return this.m_ProgressBarMarginOffset; } set { this.m_ProgressBarMarginOffset = value; this.Invalidate(); } }

        public TSmartProgressBar()
        {
            base.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(this.BackColor);
            int border = (this.m_ProgressBarBoderStyle == TProgressBarBorderStyle.None) ? 0 : ((this.m_ProgressBarBoderStyle == TProgressBarBorderStyle.Sunken) ? 2 : 1);
            Rectangle inner = Rectangle.Inflate(this.ClientRectangle, -border, -border);
            if (this.m_ProgressBarMarginOffset)
            {
                inner.Inflate(-1, -1);
            }
            int fill = (int)(inner.Width * this.m_Value / 100f);
            using (SolidBrush brush = new SolidBrush(this.m_ProgressBarFillColor))
            {
                if (this.m_ProgressBarBlockSpace <= 0)
                {
                    g.FillRectangle(brush, inner.X, inner.Y, fill, inner.Height);
                }
                else
                {
                    // Square blocks as high as the bar, the last one cut at the filled width.
                    int block = inner.Height;
                    for (int x = 0; x < fill; x += block + this.m_ProgressBarBlockSpace)
                    {
                        g.FillRectangle(brush, inner.X + x, inner.Y, System.Math.Min(block, fill - x), inner.Height);
                    }
                }
            }
            TextRenderer.DrawText(g, this.m_Value.ToString("0.##") + "%", this.Font, this.ClientRectangle, this.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

            switch (this.m_ProgressBarBoderStyle)
            {
                case TProgressBarBorderStyle.Flat:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.Flat);
                    break;
                case TProgressBarBorderStyle.SunkenOut:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.SunkenOuter);
                    break;
                case TProgressBarBorderStyle.SunkenInner:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.SunkenInner);
                    break;
                case TProgressBarBorderStyle.Sunken:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.Sunken);
                    break;
                case TProgressBarBorderStyle.Single:
                    ControlPaint.DrawBorder(g, this.ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                    break;
            }
        }
    }
}
