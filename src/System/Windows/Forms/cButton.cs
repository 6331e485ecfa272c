namespace System.Windows.Forms
{
    using System.Drawing;

    /// <summary>
    /// A cMultiResButton whose face is one image per state (normal, hover, down, disabled)
    /// instead of left, middle and right parts. An unset state image falls back to the normal
    /// one, and without a normal image the face is the control's BackColor.
    /// </summary>
    public class cButton : cMultiResButton
    {
        private Image m_NormalImage;
        private Image m_HoverImage;
        private Image m_DownImage;
        private Image m_DisabledImage;

        public Image NormalImage { get { return this.m_NormalImage; } set { this.m_NormalImage = value; this.Invalidate(); } }
        public Image HoverImage { get { return this.m_HoverImage; } set { this.m_HoverImage = value; this.Invalidate(); } }
        public Image DownImage { get { return this.m_DownImage; } set { this.m_DownImage = value; this.Invalidate(); } }
        public Image DisabledImage { get { return this.m_DisabledImage; } set { this.m_DisabledImage = value; this.Invalidate(); } }

        protected override void DrawFace(Graphics g)
        {
            Image image = this.m_NormalImage;
            if (!this.Enabled)
            {
                image = this.m_DisabledImage ?? image;
            }
            else if (this.IsDown)
            {
                image = this.m_DownImage ?? this.m_HoverImage ?? image;
            }
            else if (this.IsHover)
            {
                image = this.m_HoverImage ?? image;
            }
            if (image != null)
            {
                g.DrawImage(image, this.ClientRectangle);
                return;
            }
            using (SolidBrush back = new SolidBrush(this.BackColor))
            {
                g.FillRectangle(back, this.ClientRectangle);
            }
        }
    }
}
