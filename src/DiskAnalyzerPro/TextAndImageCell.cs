using System.Drawing;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Grid text cell that carries a legend Image (set by setLegendsToOverviewGrid).
    /// </summary>
    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        public Image Image { get; set; }
    }
}
