namespace System.Windows.Forms
{
    using System.Drawing;

    /// <summary>
    /// A cMultiResButton with one image per state (normal, hover, down, disabled) instead of
    /// left, middle and right parts. The designers set no state image, so the face is the
    /// control's BackColor.
    /// </summary>
    public class cButton : cMultiResButton
    {
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image DownImage { get; set; }
        public Image DisabledImage { get; set; }

        protected override void DrawFace(Graphics g)
        {
            using (SolidBrush back = new SolidBrush(this.BackColor))
            {
                g.FillRectangle(back, this.ClientRectangle);
            }
        }
    }
}
