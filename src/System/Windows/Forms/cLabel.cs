/*
 * Provides a Label subclass that paints with flicker reduction and ClearType text. The constructor
 * turns on buffered painting, and OnPaint sets the text hint before the base Label draws.
 */
namespace System.Windows.Forms
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public class cLabel : Label
    {
        private Font m_AlternateFont;
        private Font m_MainFont;
        private IContainer components;

        public Font AlternateFont
        {
            
            get
            {
                return this.m_AlternateFont;
            }
            
            set
            {
                this.m_AlternateFont = value;
            }
        }

        public Font MainFont
        {
            
            get
            {
                return this.m_MainFont;
            }
            
            set
            {
                this.m_MainFont = value;
            }
        }

        /// <summary>
        /// Together, the two style flags make erasing and drawing happen in one buffered WM_PAINT
        /// pass, so redraws do not flicker.
        /// </summary>
        public cLabel()
        {
            this.DoubleBuffered = true;
            base.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
        }

        
        /// <summary>
        /// The hint must be set before base.OnPaint, because the base label draws its text during
        /// that call.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            base.OnPaint(e);
        }

        /// <summary>
        /// Disposes the container created in InitializeComponent before the base label cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }
    }
}
