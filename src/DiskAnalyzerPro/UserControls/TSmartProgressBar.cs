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
        private Color m_ProgressBarFillColor = SystemColors.Highlight;

        public float Value { get { return this.m_Value; } set { this.m_Value = value; this.Invalidate(); } }
        public Color ProgressBarFillColor { get { return this.m_ProgressBarFillColor; } set { this.m_ProgressBarFillColor = value; this.Invalidate(); } }
        // Set by the drive list's designer; the bar is drawn with one continuous fill and a
        // single border.
        public int ProgressBarBlockSpace { get; set; }
        public TProgressBarBorderStyle ProgressBarBoderStyle { get; set; }
        public bool ProgressBarMarginOffset { get; set; }

        public TSmartProgressBar()
        {
            base.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(this.BackColor);
            Rectangle inner = Rectangle.Inflate(this.ClientRectangle, -1, -1);
            using (SolidBrush brush = new SolidBrush(this.m_ProgressBarFillColor))
            {
                g.FillRectangle(brush, inner.X, inner.Y, (int)(inner.Width * this.m_Value / 100f), inner.Height);
            }
            TextRenderer.DrawText(g, this.m_Value.ToString("0.##") + "%", this.Font, this.ClientRectangle, this.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            ControlPaint.DrawBorder(g, this.ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
