/*
 * Builds a 320 by 70 white window with no border, control box or taskbar entry, centred on its
 * parent and filled by one bordered label.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Small borderless "please wait" window shown modally while a long task runs; callers may
    /// change label1's text.
    /// </summary>
    public class WaitScreen : Form
    {
        public Label label1;

        public WaitScreen()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(10, 0, 10, 0);
            this.label1.Size = new Size(320, 70);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please wait...";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // WaitScreen
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(320, 70);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "WaitScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
