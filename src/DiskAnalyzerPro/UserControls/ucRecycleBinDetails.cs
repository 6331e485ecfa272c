using System.Drawing;
using System.Windows.Forms;

namespace DiskAnalyzerPro.UserControls
{
    /// <summary>
    /// Recycle-bin note on the Tools bar: an icon and a message over a background image. It stays
    /// hidden until InitControl shows what setImageAndLabels gave it.
    /// </summary>
    public class ucRecycleBinDetails : UserControl
    {
        private PictureBox picIcon;
        private Label lblMessage;
        private Image m_Icon;
        private Image m_Background;
        private string m_MessageKey;

        public ucRecycleBinDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the icon, the resource key of the message and the background image for the next
        /// InitControl.
        /// </summary>
        public void setImageAndLabels(Image icon, string messageKey, Image background)
        {
            m_Icon = icon;
            m_MessageKey = messageKey;
            m_Background = background;
        }

        /// <summary>
        /// Shows the values given to setImageAndLabels; safe to call from a worker thread.
        /// </summary>
        public void InitControl()
        {
            Program.oMainReference.UIThread(delegate
            {
                picIcon.Image = m_Icon;
                lblMessage.Text = cResourceManager.LoadString(m_MessageKey);
                BackgroundImage = m_Background;
                Visible = true;
            });
        }

        private void InitializeComponent()
        {
            this.picIcon = new PictureBox();
            this.lblMessage = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // picIcon
            // 
            this.picIcon.BackColor = Color.Transparent;
            this.picIcon.Dock = DockStyle.Left;
            this.picIcon.Location = new Point(0, 0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new Size(27, 27);
            this.picIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoEllipsis = true;
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.ForeColor = Color.White;
            this.lblMessage.Location = new Point(27, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(153, 27);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ucRecycleBinDetails
            // 
            this.BackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.picIcon);
            this.Name = "ucRecycleBinDetails";
            this.Size = new Size(180, 27);
            this.Visible = false;
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
