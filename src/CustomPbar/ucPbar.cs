namespace CustomPbar
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Progress bar: fills Value percent (0 to 100) of its width with ForeColor over BackColor.
    /// </summary>
    public class ucPbar : UserControl
    {
        private float m_Value;

        public float Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
                this.Invalidate();
            }
        }

        public ucPbar()
        {
            base.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int width = (int)(this.ClientSize.Width * this.m_Value / 100f);
            using (SolidBrush brush = new SolidBrush(this.ForeColor))
            {
                e.Graphics.FillRectangle(brush, 0, 0, width, this.ClientSize.Height);
            }
        }
    }
}
