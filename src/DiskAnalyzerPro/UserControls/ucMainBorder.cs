/*
 * Every action first finds the owning form through BaseForm. MaxmizeWindow and MinimizeWindow
 * share m_RestoreBounds, and both keep a DAPForm's bIsMaximized flag and the maximize image in
 * step. A drag starts in pnl_header_MouseDown, which attaches move and release handlers to the
 * pressed control; the release handler detaches them again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DiskAnalyzerPro.Properties;

namespace DiskAnalyzerPro.UserControls
{
    /// <summary>
    /// Window frame shared by the borderless forms: docked to fill the form behind its content, it
    /// draws the corner and edge images, the header with the title, the settings and help links
    /// and the minimize, maximize and close buttons, and the white main panel. Dragging the header
    /// moves the form. The forms wire their own handlers to the buttons and links.
    /// </summary>
    public class ucMainBorder : UserControl
    {
        public Panel pnl_header;
        public Panel pnl_main;
        public Label lblAppTitle;
        public cMultiResButton btn_close;
        public cMultiResButton btnMaximize;
        public cMultiResButton btn_minimized;
        public LinkLabel linklblSettings;
        public LinkLabel lnkLblHelp;
        public PictureBox lnkddImage;
        public PictureBox picBoxTopLeft;
        public PictureBox picBoxTopRight;
        public PictureBox picBoxMainLeft;
        public PictureBox picBoxMainRight;
        public PictureBox FooterLeftPictureBox;
        public PictureBox FooterRightPictureBox;
        public PictureBox pictureBox4;

        /// <summary>
        /// Zero means no handle was set, and BaseForm then falls back to FindForm.
        /// </summary>
        private IntPtr m_BaseHandle = IntPtr.Zero;
        /// <summary>
        /// Cursor position minus the form's top-left corner at mouse-down, in screen coordinates;
        /// it stays fixed for the whole drag.
        /// </summary>
        private Point m_DragOffset;
        private Control m_DragControl;
        /// <summary>
        /// Empty until the first MaxmizeWindow; while it is empty, MinimizeWindow changes no
        /// bounds.
        /// </summary>
        private Rectangle m_RestoreBounds = Rectangle.Empty;

        public ucMainBorder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handle of the form this frame belongs to; while it is not set, the form that contains
        /// the control is used.
        /// </summary>
        public IntPtr BaseHandle
        {
            get { return m_BaseHandle; }
            set { m_BaseHandle = value; }
        }

        public cMultiResButton GetBtn_Maximize
        {
            get { return btnMaximize; }
        }

        public cMultiResButton GetBtn_Minimize
        {
            get { return btn_minimized; }
        }

        public LinkLabel GetBtn_Settings
        {
            get { return linklblSettings; }
        }

        public LinkLabel GetBtn_Help
        {
            get { return lnkLblHelp; }
        }

        private Form BaseForm
        {
            get
            {
                Form form = null;
                if (m_BaseHandle != IntPtr.Zero)
                {
                    // A handle that belongs to no control, or to a control that is not a Form,
                    // gives null here, and the containing form is used instead.
                    form = Control.FromHandle(m_BaseHandle) as Form;
                }
                return form ?? FindForm();
            }
        }

        public void isShowWindowsButtons(bool bShowMinimize, bool bShowMaximize, bool bShowClose)
        {
            btn_minimized.Visible = bShowMinimize;
            btnMaximize.Visible = bShowMaximize;
            btn_close.Visible = bShowClose;
        }

        /// <summary>
        /// Fills the primary screen's working area (the taskbar stays visible) and shows the
        /// restore image; the earlier bounds are kept for MinimizeWindow.
        /// </summary>
        public void MaxmizeWindow()
        {
            Form form = BaseForm;
            // Skipped when the form already fills the working area, so a second maximize keeps the
            // bounds saved by the first.
            if (form.Bounds != Screen.PrimaryScreen.WorkingArea)
            {
                m_RestoreBounds = form.Bounds;
            }
            // The state is set to Normal first so that the bounds set next size the window itself.
            form.WindowState = FormWindowState.Normal;
            form.Bounds = Screen.PrimaryScreen.WorkingArea;
            if (form is DAPForm)
            {
                ((DAPForm)form).bIsMaximized = true;
            }
            // With high-DPI scaling on, only a dpiX of 2 swaps the image; any other value leaves
            // the current one.
            if (Program.scaleToHighDPI != true)
                btnMaximize.MiddleImage = Resources.Restore_btn;
            else if (cGlobalSettings.dpiX == 2)
                btnMaximize.MiddleImage = Resources.Restore_btn_2;
        }

        /// <summary>
        /// Puts the form back to the bounds it had before MaxmizeWindow and shows the maximize
        /// image again.
        /// </summary>
        public void MinimizeWindow()
        {
            Form form = BaseForm;
            form.WindowState = FormWindowState.Normal;
            if (!m_RestoreBounds.IsEmpty)
            {
                form.Bounds = m_RestoreBounds;
            }
            if (form is DAPForm)
            {
                ((DAPForm)form).bIsMaximized = false;
            }
            if (Program.scaleToHighDPI != true)
                btnMaximize.MiddleImage = Resources.max_btn;
            else if (cGlobalSettings.dpiX == 2)
                btnMaximize.MiddleImage = Resources.max_btn_2;
        }

        /// <summary>
        /// Starts moving the form with the mouse. Public so that other controls lying over the
        /// header can forward their MouseDown; the move follows that control until the button is
        /// released.
        /// </summary>
        public void pnl_header_MouseDown(object sender, MouseEventArgs e)
        {
            Form form = BaseForm;
            // Only the left button starts a drag, and without a form there is nothing to move.
            if (e.Button != MouseButtons.Left || form == null)
                return;
            m_DragOffset = new Point(Cursor.Position.X - form.Left, Cursor.Position.Y - form.Top);
            // The move follows the pressed control, which is not always the header; sender must be
            // a Control or the cast throws.
            m_DragControl = (Control)sender;
            m_DragControl.MouseMove += DragControl_MouseMove;
            m_DragControl.MouseUp += DragControl_MouseUp;
        }

        private void DragControl_MouseMove(object sender, MouseEventArgs e)
        {
            Form form = BaseForm;
            if (form != null)
            {
                // Example: an offset of (50, 20) and the cursor at (400, 260) put the form at
                // (350, 240), so the grabbed point stays under the cursor.
                form.Location = new Point(Cursor.Position.X - m_DragOffset.X, Cursor.Position.Y - m_DragOffset.Y);
            }
        }

        private void DragControl_MouseUp(object sender, MouseEventArgs e)
        {
            // Detaching ends the drag, so later mouse moves over the control no longer move the
            // form.
            m_DragControl.MouseMove -= DragControl_MouseMove;
            m_DragControl.MouseUp -= DragControl_MouseUp;
            m_DragControl = null;
        }

        /// <summary>
        /// Lays out a 600 by 400 frame: 5-pixel corner and edge images around a header 590 wide and
        /// 35 high and the white main panel; their anchors keep the edges and the right-hand
        /// buttons in place when the form is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_header = new Panel();
            this.lblAppTitle = new Label();
            this.linklblSettings = new LinkLabel();
            this.lnkLblHelp = new LinkLabel();
            this.lnkddImage = new PictureBox();
            this.btn_minimized = new cMultiResButton();
            this.btnMaximize = new cMultiResButton();
            this.btn_close = new cMultiResButton();
            this.pnl_main = new Panel();
            this.picBoxTopLeft = new PictureBox();
            this.picBoxTopRight = new PictureBox();
            this.picBoxMainLeft = new PictureBox();
            this.picBoxMainRight = new PictureBox();
            this.FooterLeftPictureBox = new PictureBox();
            this.FooterRightPictureBox = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.pnl_header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_minimized)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMaximize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).BeginInit();
            this.SuspendLayout();
            // The size is set first so that the anchors below are measured against it.
            this.Size = new Size(600, 400);
            // 
            // pnl_header
            // 
            this.pnl_header.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnl_header.BackgroundImage = Resources.top_mid;
            this.pnl_header.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnl_header.Controls.Add(this.linklblSettings);
            this.pnl_header.Controls.Add(this.lnkLblHelp);
            this.pnl_header.Controls.Add(this.lnkddImage);
            this.pnl_header.Controls.Add(this.btn_minimized);
            this.pnl_header.Controls.Add(this.btnMaximize);
            this.pnl_header.Controls.Add(this.btn_close);
            this.pnl_header.Controls.Add(this.lblAppTitle);
            this.pnl_header.Location = new Point(5, 0);
            this.pnl_header.Name = "pnl_header";
            this.pnl_header.Size = new Size(590, 35);
            this.pnl_header.TabIndex = 0;
            this.pnl_header.MouseDown += new MouseEventHandler(this.pnl_header_MouseDown);
            // 
            // lblAppTitle
            // 
            this.lblAppTitle.AutoSize = true;
            this.lblAppTitle.BackColor = Color.Transparent;
            this.lblAppTitle.ForeColor = Color.White;
            this.lblAppTitle.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblAppTitle.Location = new Point(3, 1);
            this.lblAppTitle.MinimumSize = new Size(188, 33);
            this.lblAppTitle.Name = "lblAppTitle";
            this.lblAppTitle.TabIndex = 0;
            this.lblAppTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblAppTitle.MouseDown += new MouseEventHandler(this.pnl_header_MouseDown);
            // 
            // linklblSettings
            // 
            this.linklblSettings.ActiveLinkColor = Color.White;
            this.linklblSettings.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.linklblSettings.BackColor = Color.Transparent;
            this.linklblSettings.Image = Resources.setting_icon_sm;
            this.linklblSettings.ImageAlign = ContentAlignment.MiddleLeft;
            this.linklblSettings.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linklblSettings.LinkColor = Color.White;
            this.linklblSettings.Location = new Point(347, 8);
            this.linklblSettings.MinimumSize = new Size(14, 18);
            this.linklblSettings.Name = "linklblSettings";
            this.linklblSettings.Size = new Size(82, 18);
            this.linklblSettings.TabIndex = 1;
            this.linklblSettings.TextAlign = ContentAlignment.MiddleRight;
            this.linklblSettings.VisitedLinkColor = Color.White;
            // 
            // lnkLblHelp
            // 
            this.lnkLblHelp.ActiveLinkColor = Color.White;
            this.lnkLblHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkLblHelp.BackColor = Color.Transparent;
            this.lnkLblHelp.Image = Resources.help;
            this.lnkLblHelp.ImageAlign = ContentAlignment.MiddleLeft;
            this.lnkLblHelp.LinkBehavior = LinkBehavior.NeverUnderline;
            this.lnkLblHelp.LinkColor = Color.White;
            this.lnkLblHelp.Location = new Point(429, 8);
            this.lnkLblHelp.Name = "lnkLblHelp";
            this.lnkLblHelp.Size = new Size(60, 18);
            this.lnkLblHelp.TabIndex = 2;
            this.lnkLblHelp.TextAlign = ContentAlignment.MiddleRight;
            this.lnkLblHelp.VisitedLinkColor = Color.White;
            // 
            // lnkddImage
            // 
            this.lnkddImage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkddImage.BackColor = Color.Transparent;
            this.lnkddImage.Image = Resources.dropdown_arrow;
            this.lnkddImage.Location = new Point(489, 13);
            this.lnkddImage.Name = "lnkddImage";
            this.lnkddImage.Size = new Size(14, 18);
            this.lnkddImage.SizeMode = PictureBoxSizeMode.CenterImage;
            this.lnkddImage.TabIndex = 3;
            this.lnkddImage.TabStop = false;
            // 
            // btn_minimized
            // 
            this.btn_minimized.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_minimized.BackColor = Color.Transparent;
            this.btn_minimized.Location = new Point(503, 0);
            this.btn_minimized.MiddleImage = Resources.mini_btn;
            this.btn_minimized.Name = "btn_minimized";
            this.btn_minimized.Size = new Size(29, 20);
            this.btn_minimized.TabIndex = 4;
            this.btn_minimized.TabStop = false;
            this.btn_minimized.ThreePartImage = false;
            // 
            // btnMaximize
            // 
            this.btnMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnMaximize.BackColor = Color.Transparent;
            this.btnMaximize.Location = new Point(532, 0);
            this.btnMaximize.MiddleImage = Resources.max_btn;
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Size = new Size(29, 20);
            this.btnMaximize.TabIndex = 5;
            this.btnMaximize.TabStop = false;
            this.btnMaximize.ThreePartImage = false;
            // 
            // btn_close
            // 
            this.btn_close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_close.BackColor = Color.Transparent;
            this.btn_close.Location = new Point(561, 0);
            this.btn_close.MiddleImage = Resources.close_btn;
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(29, 20);
            this.btn_close.TabIndex = 6;
            this.btn_close.TabStop = false;
            this.btn_close.ThreePartImage = false;
            // 
            // pnl_main
            // 
            this.pnl_main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnl_main.BackColor = Color.White;
            this.pnl_main.Location = new Point(5, 34);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.Size = new Size(590, 361);
            this.pnl_main.TabIndex = 1;
            // 
            // picBoxTopLeft, picBoxTopRight
            // 
            this.picBoxTopLeft.Image = Resources.top_left;
            this.picBoxTopLeft.Location = new Point(0, 0);
            this.picBoxTopLeft.Name = "picBoxTopLeft";
            this.picBoxTopLeft.Size = new Size(5, 35);
            this.picBoxTopLeft.TabStop = false;
            this.picBoxTopRight.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picBoxTopRight.Image = Resources.top_right;
            this.picBoxTopRight.Location = new Point(595, 0);
            this.picBoxTopRight.Name = "picBoxTopRight";
            this.picBoxTopRight.Size = new Size(5, 35);
            this.picBoxTopRight.TabStop = false;
            // 
            // picBoxMainLeft, picBoxMainRight
            // 
            this.picBoxMainLeft.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.picBoxMainLeft.BackgroundImage = Resources.left;
            this.picBoxMainLeft.BackgroundImageLayout = ImageLayout.Stretch;
            this.picBoxMainLeft.Location = new Point(0, 35);
            this.picBoxMainLeft.Name = "picBoxMainLeft";
            this.picBoxMainLeft.Size = new Size(5, 360);
            this.picBoxMainLeft.TabStop = false;
            this.picBoxMainRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.picBoxMainRight.BackgroundImage = Resources.right;
            this.picBoxMainRight.BackgroundImageLayout = ImageLayout.Stretch;
            this.picBoxMainRight.Location = new Point(595, 35);
            this.picBoxMainRight.Name = "picBoxMainRight";
            this.picBoxMainRight.Size = new Size(5, 360);
            this.picBoxMainRight.TabStop = false;
            // 
            // FooterLeftPictureBox, pictureBox4, FooterRightPictureBox
            // 
            this.FooterLeftPictureBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.FooterLeftPictureBox.BackgroundImage = Resources.popup_bottom_left;
            this.FooterLeftPictureBox.Location = new Point(0, 395);
            this.FooterLeftPictureBox.Name = "FooterLeftPictureBox";
            this.FooterLeftPictureBox.Size = new Size(5, 5);
            this.FooterLeftPictureBox.TabStop = false;
            this.pictureBox4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox4.BackgroundImage = Resources.footer_popup;
            this.pictureBox4.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox4.Location = new Point(5, 395);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(590, 5);
            this.pictureBox4.TabStop = false;
            this.FooterRightPictureBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.FooterRightPictureBox.BackgroundImage = Resources.popup_bottom_right;
            this.FooterRightPictureBox.Location = new Point(595, 395);
            this.FooterRightPictureBox.Name = "FooterRightPictureBox";
            this.FooterRightPictureBox.Size = new Size(5, 5);
            this.FooterRightPictureBox.TabStop = false;
            // 
            // ucMainBorder
            // 
            this.Controls.Add(this.pnl_header);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.picBoxTopLeft);
            this.Controls.Add(this.picBoxTopRight);
            this.Controls.Add(this.picBoxMainLeft);
            this.Controls.Add(this.picBoxMainRight);
            this.Controls.Add(this.FooterLeftPictureBox);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.FooterRightPictureBox);
            this.Name = "ucMainBorder";
            this.pnl_header.ResumeLayout(false);
            this.pnl_header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_minimized)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMaximize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
