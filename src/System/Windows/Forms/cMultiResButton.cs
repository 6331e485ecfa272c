/*
 * Draws a button whose face is built from up to three images, with the middle one stretched across
 * whatever width the two ends leave, and then paints an icon, text and an optional border over it.
 * The mouse overrides and OnEnabledChanged keep two flags, m_Hover and m_Down. OnPaint reads those
 * flags together with Enabled to choose the icon, font and colour, then calls DrawFace, which
 * calls DrawPart once for each face image. Every property setter calls Invalidate, so any change
 * shows on the next paint and nothing has to be redrawn by hand.
 */
namespace System.Windows.Forms
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Button drawn from a left, a middle and a right image, so one set of images fits any width.
    /// Icon, font and text colour change with the state (normal, hover, down, disabled); an empty
    /// state value falls back to the normal one, and that to the control's own Font/ForeColor.
    /// </summary>
    public class cMultiResButton : Button, ISupportInitialize
    {
        private Image m_LeftImage;
        private Image m_MiddleImage;
        private Image m_RightImage;
        private Image m_NormalIcon;
        private Image m_HoverIcon;
        private Image m_DownIcon;
        private Image m_DisabledIcon;
        private Font m_NormalFont;
        private Font m_HoverFont;
        private Font m_DownFont;
        private Font m_DisabledFont;
        /// <summary>
        /// Color.Empty means "not set": OnPaint tests IsEmpty to fall back to the normal colour and
        /// then to ForeColor, so a colour that was set on purpose can never be mistaken for
        /// "unset".
        /// </summary>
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
        /// <summary>
        /// The three-part layout is the default; switching it off makes DrawFace stretch the middle
        /// image alone over the whole face.
        /// </summary>
        private bool m_ThreePartImage = true;
        private bool m_ImageContainsDisableImage;
        private bool m_DecreaseFontSizeAccordingToContent;
        /// <summary>
        /// The shrink loop in OnPaint stops before the size would drop below this value. With a
        /// 9-point font and this default of 7, at most four steps are taken: 8.5, 8, 7.5, 7.
        /// </summary>
        private float m_MinimumFontSize = 7f;
        private BorderStyle m_BorderStyle = BorderStyle.None;
        /// <summary>
        /// Set on mouse enter; cleared on mouse leave and when Enabled changes. OnPaint is the only
        /// reader.
        /// </summary>
        private bool m_Hover;
        /// <summary>
        /// Set only by a left-button press. It is cleared on any mouse-up, on mouse leave and when
        /// Enabled changes. OnPaint checks it before m_Hover, so the pressed look wins while the
        /// pointer is also over the button.
        /// </summary>
        private bool m_Down;

        /// <summary>
        /// Each setter stores the value and calls Invalidate; nothing else is recomputed, because
        /// OnPaint works everything out again from the fields.
        /// </summary>
        public Image LeftImage { get { return this.m_LeftImage; } set { this.m_LeftImage = value; this.Invalidate(); } }
        public Image MiddleImage { get { return this.m_MiddleImage; } set { this.m_MiddleImage = value; this.Invalidate(); } }
        public Image RightImage { get { return this.m_RightImage; } set { this.m_RightImage = value; this.Invalidate(); } }
        /// <summary>Drawn over the whole face while no middle image is set.</summary>
        public Image InitialImage { get; set; }

        public Image NormalIcon { get { return this.m_NormalIcon; } set { this.m_NormalIcon = value; this.Invalidate(); } }
        public Image HoverIcon { get { return this.m_HoverIcon; } set { this.m_HoverIcon = value; this.Invalidate(); } }
        public Image DownIcon { get { return this.m_DownIcon; } set { this.m_DownIcon = value; this.Invalidate(); } }
        public Image DisabledIcon { get { return this.m_DisabledIcon; } set { this.m_DisabledIcon = value; this.Invalidate(); } }

        public Font NormalFont { get { return this.m_NormalFont; } set { this.m_NormalFont = value; this.Invalidate(); } }
        public Font HoverFont { get { return this.m_HoverFont; } set { this.m_HoverFont = value; this.Invalidate(); } }
        public Font DownFont { get { return this.m_DownFont; } set { this.m_DownFont = value; this.Invalidate(); } }
        public Font DisabledFont { get { return this.m_DisabledFont; } set { this.m_DisabledFont = value; this.Invalidate(); } }

        public Color NormalForeColor { get { return this.m_NormalForeColor; } set { this.m_NormalForeColor = value; this.Invalidate(); } }
        public Color HoverForeColor { get { return this.m_HoverForeColor; } set { this.m_HoverForeColor = value; this.Invalidate(); } }
        public Color DownForeColor { get { return this.m_DownForeColor; } set { this.m_DownForeColor = value; this.Invalidate(); } }
        public Color DisabledForeColor { get { return this.m_DisabledForeColor; } set { this.m_DisabledForeColor = value; this.Invalidate(); } }

        /// <summary>Icon position; used only when UseIconLeft/UseIconTop is set, else the icon is centred.</summary>
        public float IconLeft { get { return this.m_IconLeft; } set { this.m_IconLeft = value; this.Invalidate(); } }
        public float IconTop { get { return this.m_IconTop; } set { this.m_IconTop = value; this.Invalidate(); } }
        public bool UseIconLeft { get { return this.m_UseIconLeft; } set { this.m_UseIconLeft = value; this.Invalidate(); } }
        public bool UseIconTop { get { return this.m_UseIconTop; } set { this.m_UseIconTop = value; this.Invalidate(); } }

        /// <summary>Text position; used only when UseTextLeft/UseTextTop is set, else the text is centred.</summary>
        public float TextLeft { get { return this.m_TextLeft; } set { this.m_TextLeft = value; this.Invalidate(); } }
        public float TextTop { get { return this.m_TextTop; } set { this.m_TextTop = value; this.Invalidate(); } }
        public bool UseTextLeft { get { return this.m_UseTextLeft; } set { this.m_UseTextLeft = value; this.Invalidate(); } }
        public bool UseTextTop { get { return this.m_UseTextTop; } set { this.m_UseTextTop = value; this.Invalidate(); } }

        /// <summary>
        /// True: left image, stretched middle image, right image. False: the middle image alone
        /// stretched over the whole face.
        /// </summary>
        public bool ThreePartImage { get { return this.m_ThreePartImage; } set { this.m_ThreePartImage = value; this.Invalidate(); } }

        /// <summary>
        /// The face images hold two halves one above the other: the upper one is drawn while
        /// enabled, the lower one while disabled.
        /// </summary>
        public bool ImageContainsDisableImage { get { return this.m_ImageContainsDisableImage; } set { this.m_ImageContainsDisableImage = value; this.Invalidate(); } }

        /// <summary>Shrinks the font, down to MinimumFontSize, until the text fits the width.</summary>
        public bool DecreaseFontSizeAccordingToContent { get { return this.m_DecreaseFontSizeAccordingToContent; } set { this.m_DecreaseFontSizeAccordingToContent = value; this.Invalidate(); } }
        /// <summary>
        /// The check is against font.Size - 0.5, so a starting font already below this value is
        /// never shrunk at all.
        /// </summary>
        public float MinimumFontSize { get { return this.m_MinimumFontSize; } set { this.m_MinimumFontSize = value; this.Invalidate(); } }

        /// <summary>Pixels the icon and text move while the button is held down.</summary>
        public int DownShiftToRight { get; set; }
        public int DownShiftToBottom { get; set; }

        /// <summary>
        /// Only FixedSingle has an effect: OnPaint then draws a one-pixel black line around the
        /// client rectangle. Any other value draws no border.
        /// </summary>
        public BorderStyle BorderStyle { get { return this.m_BorderStyle; } set { this.m_BorderStyle = value; this.Invalidate(); } }

        public cMultiResButton()
        {
            // UserPaint hands all drawing to OnPaint, which never calls the base, so the standard
            // Button look is not drawn. AllPaintingInWmPaint together with OptimizedDoubleBuffer
            // paints into a buffer in a single pass to avoid flicker. SupportsTransparentBackColor
            // allows a transparent BackColor.
            base.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Gives the normal, hover and down states the same font.
        /// </summary>
        public void SetThreeStateButtonFonts(Font font)
        {
            // The fields are written directly, so only one Invalidate runs instead of three. The
            // disabled font is left alone; while it is null, the disabled state falls back to the
            // normal font, which is now this font too.
            this.m_NormalFont = font;
            this.m_HoverFont = font;
            this.m_DownFont = font;
            // Control.Font is also set, so the last fallback in OnPaint (font ?? this.Font) gives
            // the same font even when a state field is cleared later.
            this.Font = font;
            this.Invalidate();
        }

        /// <summary>
        /// Nothing has to be deferred, because each setter only stores a value and invalidates.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // The designer calls EndInit once all properties are assigned; a single repaint then
            // shows them together.
            this.Invalidate();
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
            // Leaving also drops the pressed look. If the pointer comes back while the button is
            // still held, only the hover look returns, because OnMouseDown is not raised again.
            this.m_Down = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Right and middle presses leave the face unchanged, but any button's release still
            // clears m_Down in OnMouseUp.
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
            // Clearing both flags means a button that is re-enabled while the pointer is elsewhere
            // does not come back showing a stale hover or pressed look.
            this.m_Hover = false;
            this.m_Down = false;
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // ClearType grid fitting applies to both MeasureString and DrawString, so the text is
            // measured the same way it is drawn.
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            // Nearest-neighbour with half-pixel offset stretches the face images without fading
            // their edges into the background.
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            this.DrawFace(g);
            // The half-pixel offset applies only to the stretched face images; resetting it here
            // places the icon and text exactly at their computed coordinates.
            g.PixelOffsetMode = PixelOffsetMode.Default;

            // Each state value starts from the normal one and is replaced only where the state's
            // own value is set. For example, if the button is enabled and pressed, DownIcon is
            // null and HoverIcon is set, the hover icon is used. Disabled is tested first, so it
            // wins over pressed and hover.
            Image icon = this.m_NormalIcon;
            Font font = this.m_NormalFont;
            Color color = this.m_NormalForeColor;
            if (!this.Enabled)
            {
                icon = this.m_DisabledIcon ?? icon;
                font = this.m_DisabledFont ?? font;
                color = this.m_DisabledForeColor.IsEmpty ? color : this.m_DisabledForeColor;
            }
            else if (this.m_Down)
            {
                // Only the icon falls back through the hover value; the down font and the down
                // colour fall back straight to the normal values.
                icon = this.m_DownIcon ?? this.m_HoverIcon ?? icon;
                font = this.m_DownFont ?? font;
                color = this.m_DownForeColor.IsEmpty ? color : this.m_DownForeColor;
            }
            else if (this.m_Hover)
            {
                icon = this.m_HoverIcon ?? icon;
                font = this.m_HoverFont ?? font;
                color = this.m_HoverForeColor.IsEmpty ? color : this.m_HoverForeColor;
            }
            // Last fallback: if no normal font or colour is set either, the control's own Font and
            // ForeColor are used, so a button with none of these set draws like a plain control.
            font = font ?? this.Font;
            color = color.IsEmpty ? this.ForeColor : color;

            if (icon != null)
            {
                // The icon is always drawn at its own pixel size. Centring uses the control's full
                // size: for a control 120 wide and an icon 16 wide, x = (120 - 16) / 2 = 52.
                float x = this.m_UseIconLeft ? this.m_IconLeft : (this.Width - icon.Width) / 2f;
                float y = this.m_UseIconTop ? this.m_IconTop : (this.Height - icon.Height) / 2f;
                g.DrawImage(icon, x, y, icon.Width, icon.Height);
            }

            // Null or empty text skips measuring, shrinking and drawing altogether.
            if (!string.IsNullOrEmpty(this.Text))
            {
                // textLeft narrows the room the shrink loop allows (Width - textLeft). When
                // UseTextLeft is off, this is 0, so the full width is allowed.
                float textLeft = this.m_UseTextLeft ? this.m_TextLeft : 0f;
                SizeF size = g.MeasureString(this.Text, font);
                // Holds only the fonts created by the loop below, never the state font or
                // Control.Font, so disposing it never frees a font this control does not own.
                Font smaller = null;
                // Example: a 10-point font, a minimum of 7 and a control 80 wide. If the text
                // measures 95 at 10 points, it is measured again at 9.5, 9 and so on, until it
                // fits or the next step would go under 7 points.
                while (this.m_DecreaseFontSizeAccordingToContent && size.Width > this.Width - textLeft && font.Size - 0.5f >= this.m_MinimumFontSize)
                {
                    // The family, style and unit are kept; the 0.5 step is in the font's own unit.
                    Font next = new Font(font.FontFamily, font.Size - 0.5f, font.Style, font.Unit);
                    if (smaller != null)
                    {
                        smaller.Dispose();
                    }
                    // The previous font made here is disposed first. font moves to the new one for
                    // the next measurement, and smaller remembers it so it can be disposed after
                    // drawing.
                    smaller = font = next;
                    size = g.MeasureString(this.Text, font);
                }
                // Centring uses the last measured size, so shrunken text is centred again at its
                // new width. The height from MeasureString includes its line spacing.
                float tx = this.m_UseTextLeft ? this.m_TextLeft : (this.Width - size.Width) / 2f;
                float ty = this.m_UseTextTop ? this.m_TextTop : (this.Height - size.Height) / 2f;
                using (SolidBrush brush = new SolidBrush(color))
                {
                    g.DrawString(this.Text, font, brush, tx, ty);
                }
                if (smaller != null)
                {
                    // The font created by the loop is disposed only after DrawString has used it.
                    smaller.Dispose();
                }
            }

            if (this.m_BorderStyle == BorderStyle.FixedSingle)
            {
                // Drawn last, so the border sits over the face, the icon and the text.
                ControlPaint.DrawBorder(g, this.ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Nothing is drawn without a middle image, even when left and right images are set. It is
        /// virtual, so a subclass can lay out the face differently.
        /// </summary>
        protected virtual void DrawFace(Graphics g)
        {
            if (this.m_MiddleImage == null)
            {
                return;
            }
            if (!this.m_ThreePartImage)
            {
                this.DrawPart(g, this.m_MiddleImage, new Rectangle(0, 0, this.Width, this.Height));
                return;
            }
            // Each end keeps its own image width and is stretched only to the control's height.
            // For a width of 100 with ends 8 wide, the left end goes at 0 with width 8, the middle
            // at 8 with width 84, and the right end at 92 with width 8.
            int left = (this.m_LeftImage != null) ? this.m_LeftImage.Width : 0;
            int right = (this.m_RightImage != null) ? this.m_RightImage.Width : 0;
            if (this.m_LeftImage != null)
            {
                this.DrawPart(g, this.m_LeftImage, new Rectangle(0, 0, left, this.Height));
            }
            this.DrawPart(g, this.m_MiddleImage, new Rectangle(left, 0, this.Width - left - right, this.Height));
            if (this.m_RightImage != null)
            {
                this.DrawPart(g, this.m_RightImage, new Rectangle(this.Width - right, 0, right, this.Height));
            }
        }

        /// <summary>
        /// Draws one face image stretched into dest. When images hold two halves, only the half for
        /// the current Enabled state is drawn.
        /// </summary>
        private void DrawPart(Graphics g, Image image, Rectangle dest)
        {
            if (!this.m_ImageContainsDisableImage)
            {
                g.DrawImage(image, dest);
                return;
            }
            // The half is copied out first: drawing a source rectangle scaled is not reliable on
            // every GDI+ implementation.
            int half = image.Height / 2;
            // Math.Max keeps the height at least 1 for an image only one pixel high, because a
            // Bitmap cannot have zero height.
            using (Bitmap part = new Bitmap(image.Width, System.Math.Max(half, 1)))
            {
                using (Graphics pg = Graphics.FromImage(part))
                {
                    pg.DrawImage(image, 0, this.Enabled ? 0 : -half, image.Width, image.Height);
                }
                // The chosen half is then stretched into dest, just as a whole image is in the
                // other branch. A new bitmap is made for each part on every paint.
                g.DrawImage(part, dest);
            }
        }
    }
}
