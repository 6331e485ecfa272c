using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// The program's message box: the product name as caption and the icon that fits the buttons.
    /// </summary>
    public static class cMessageBoxControl
    {
        public enum cMessageBoxButtons
        {
            OK,
            YesNo
        }

        public static DialogResult ShowMessage(string sMessage, cMessageBoxButtons eButtons)
        {
            if (eButtons == cMessageBoxButtons.YesNo)
            {
                return MessageBox.Show(sMessage, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            return MessageBox.Show(sMessage, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
