namespace System.Windows.Forms
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Button with one face image, icon, font and text colour per state (normal, hover, down,
    /// disabled). An unset state value falls back to the normal one, and that to the control's
    /// own BackColor, Font and ForeColor.
    /// </summary>
    public class cButton : Button, ISupportInitialize
    {
        private Image m_NormalImage;
        private Image m_HoverImage;
        private Image m_DownImage;
        private Image m_DisabledImage;
        private Image m_NormalIcon;
        private Image m_HoverIcon;
        private Image m_DownIcon;
        private Image m_DisabledIcon;
        private Font m_NormalFont;
        private Font m_HoverFont;
        private Font m_DownFont;
        private Font m_DisabledFont;
        private Color m_NormalForeColor = Color.Empty;
        private Color m_HoverForeColor = Color.Empty;
        private Color m_DownForeColor = Color.Empty;
        private Color m_DisabledForeColor = Color.Empty;
        private float m_IconLeft;
        private float m_IconTop;
        private float m_TextLeft;
        private float m_TextTop;
        private bool m_UseIconLeft;
        private bool m_UseIconTop;
        private bool m_UseTextLeft;
        private bool m_UseTextTop;
        private BorderStyle m_BorderStyle = BorderStyle.None;
        private bool m_Hover;
        private bool m_Down;
        private bool m_Initializing;

        public Image NormalImage { get { return this.m_NormalImage; } set { this.m_NormalImage = value; this.Redraw(); } }
        public Image HoverImage { get { return this.m_HoverImage; } set { this.m_HoverImage = value; this.Redraw(); } }
        public Image DownImage { get { return this.m_DownImage; } set { this.m_DownImage = value; this.Redraw(); } }
        public Image DisabledImage { get { return this.m_DisabledImage; } set { this.m_DisabledImage = value; this.Redraw(); } }

        public Image NormalIcon { get { return this.m_NormalIcon; } set { this.m_NormalIcon = value; this.Redraw(); } }
        public Image HoverIcon { get { return this.m_HoverIcon; } set { this.m_HoverIcon = value; this.Redraw(); } }
        public Image DownIcon { get { return this.m_DownIcon; } set { this.m_DownIcon = value; this.Redraw(); } }
        public Image DisabledIcon { get { return this.m_DisabledIcon; } set { this.m_DisabledIcon = value; this.Redraw(); } }

        public Font NormalFont { get { return this.m_NormalFont; } set { this.m_NormalFont = value; this.Redraw(); } }
        public Font HoverFont { get { return this.m_HoverFont; } set { this.m_HoverFont = value; this.Redraw(); } }
        public Font DownFont { get { return this.m_DownFont; } set { this.m_DownFont = value; this.Redraw(); } }
        public Font DisabledFont { get { return this.m_DisabledFont; } set { this.m_DisabledFont = value; this.Redraw(); } }

        public Color NormalForeColor { get { return this.m_NormalForeColor; } set { this.m_NormalForeColor = value; this.Redraw(); } }
        public Color HoverForeColor { get { return this.m_HoverForeColor; } set { this.m_HoverForeColor = value; this.Redraw(); } }
        public Color DownForeColor { get { return this.m_DownForeColor; } set { this.m_DownForeColor = value; this.Redraw(); } }
        public Color DisabledForeColor { get { return this.m_DisabledForeColor; } set { this.m_DisabledForeColor = value; this.Redraw(); } }

        /// <summary>Icon position; used only when UseIconLeft/UseIconTop is set, else the icon is centred.</summary>
        public float IconLeft { get { return this.m_IconLeft; } set { this.m_IconLeft = value; this.Redraw(); } }
        public float IconTop { get { return this.m_IconTop; } set { this.m_IconTop = value; this.Redraw(); } }
        public bool UseIconLeft { get { return this.m_UseIconLeft; } set { this.m_UseIconLeft = value; this.Redraw(); } }
        public bool UseIconTop { get { return this.m_UseIconTop; } set { this.m_UseIconTop = value; this.Redraw(); } }

        /// <summary>Text position; used only when UseTextLeft/UseTextTop is set, else the text is centred.</summary>
        public float TextLeft { get { return this.m_TextLeft; } set { this.m_TextLeft = value; this.Redraw(); } }
        public float TextTop { get { return this.m_TextTop; } set { this.m_TextTop = value; this.Redraw(); } }
        public bool UseTextLeft { get { return this.m_UseTextLeft; } set { this.m_UseTextLeft = value; this.Redraw(); } }
        public bool UseTextTop { get { return this.m_UseTextTop; } set { this.m_UseTextTop = value; this.Redraw(); } }

        public BorderStyle BorderStyle { get { return this.m_BorderStyle; } set { this.m_BorderStyle = value; this.Redraw(); } }

        public cButton()
        {
            base.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public void BeginInit()
        {
            this.m_Initializing = true;
        }

        public void EndInit()
        {
            this.m_Initializing = false;
            this.Invalidate();
        }

        private void Redraw()
        {
            if (!this.m_Initializing)
            {
                this.Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.m_Hover = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.m_Hover = false;
            this.m_Down = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.m_Down = true;
                this.Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.m_Down = false;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            this.m_Hover = false;
            this.m_Down = false;
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

            Image image = this.m_NormalImage;
            Image icon = this.m_NormalIcon;
            Font font = this.m_NormalFont;
            Color color = this.m_NormalForeColor;
            if (!this.Enabled)
            {
                image = this.m_DisabledImage ?? image;
                icon = this.m_DisabledIcon ?? icon;
                font = this.m_DisabledFont ?? font;
                color = this.m_DisabledForeColor.IsEmpty ? color : this.m_DisabledForeColor;
            }
            else if (this.m_Down)
            {
                image = this.m_DownImage ?? this.m_HoverImage ?? image;
                icon = this.m_DownIcon ?? this.m_HoverIcon ?? icon;
                font = this.m_DownFont ?? font;
                color = this.m_DownForeColor.IsEmpty ? color : this.m_DownForeColor;
            }
            else if (this.m_Hover)
            {
                image = this.m_HoverImage ?? image;
                icon = this.m_HoverIcon ?? icon;
                font = this.m_HoverFont ?? font;
                color = this.m_HoverForeColor.IsEmpty ? color : this.m_HoverForeColor;
            }
            font = font ?? this.Font;
            color = color.IsEmpty ? this.ForeColor : color;

            if (image != null)
            {
                g.DrawImage(image, this.ClientRectangle);
            }
            else
            {
                using (SolidBrush back = new SolidBrush(this.BackColor))
                {
                    g.FillRectangle(back, this.ClientRectangle);
                }
            }
            if (icon != null)
            {
                float x = this.m_UseIconLeft ? this.m_IconLeft : (this.Width - icon.Width) / 2f;
                float y = this.m_UseIconTop ? this.m_IconTop : (this.Height - icon.Height) / 2f;
                g.DrawImage(icon, x, y, icon.Width, icon.Height);
            }
            if (!string.IsNullOrEmpty(this.Text))
            {
                SizeF size = g.MeasureString(this.Text, font);
                float tx = this.m_UseTextLeft ? this.m_TextLeft : (this.Width - size.Width) / 2f;
                float ty = this.m_UseTextTop ? this.m_TextTop : (this.Height - size.Height) / 2f;
                using (SolidBrush brush = new SolidBrush(color))
                {
                    g.DrawString(this.Text, font, brush, tx, ty);
                }
            }
            if (this.m_BorderStyle == BorderStyle.FixedSingle)
            {
                ControlPaint.DrawBorder(g, this.ClientRectangle, this.ForeColor, ButtonBorderStyle.Solid);
            }
            else if (this.m_BorderStyle == BorderStyle.Fixed3D)
            {
                ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.Sunken);
            }
        }
    }
}
