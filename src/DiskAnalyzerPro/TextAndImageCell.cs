using System.Drawing;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Grid text cell that draws Image at its left edge; the text is moved right by the image
    /// width.
    /// </summary>
    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        private Image m_Image;

        public Image Image
        {
            get
            {
                return m_Image;
            }
            set
            {
                m_Image = value;
                Padding padding = Style.Padding;
                Style.Padding = new Padding((value != null) ? value.Width : 0, padding.Top, padding.Right, padding.Bottom);
            }
        }

        public override object Clone()
        {
            TextAndImageCell cell = (TextAndImageCell)base.Clone();
            cell.m_Image = m_Image;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (m_Image != null)
            {
                graphics.DrawImage(m_Image, cellBounds.X, cellBounds.Y + (cellBounds.Height - m_Image.Height) / 2, m_Image.Width, m_Image.Height);
            }
        }
    }
}
