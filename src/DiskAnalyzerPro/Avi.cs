using System;
using System.Drawing;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Scan animation: shows Image centred and, between Play and Stop, steps through its frames
    /// (an animated GIF); a still image is simply shown.
    /// </summary>
    public class Avi : Control
    {
        private Image m_Image;
        private bool m_Playing;

        public Avi()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Image Image
        {
            get { return m_Image; }
            set
            {
                Stop();
                m_Image = value;
                Invalidate();
            }
        }

        public void Play()
        {
            if (!m_Playing && m_Image != null && ImageAnimator.CanAnimate(m_Image))
            {
                ImageAnimator.Animate(m_Image, OnFrameChanged);
                m_Playing = true;
            }
        }

        public void Stop()
        {
            if (m_Playing)
            {
                ImageAnimator.StopAnimate(m_Image, OnFrameChanged);
                m_Playing = false;
            }
        }

        /// <summary>Raised on the animator's thread, so the repaint is posted to the UI thread.</summary>
        private void OnFrameChanged(object sender, EventArgs e)
        {
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(Invalidate));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (m_Image != null)
            {
                if (m_Playing)
                {
                    ImageAnimator.UpdateFrames(m_Image);
                }
                e.Graphics.DrawImage(m_Image, (Width - m_Image.Width) / 2, (Height - m_Image.Height) / 2, m_Image.Width, m_Image.Height);
            }
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Stop();
            }
            base.Dispose(disposing);
        }
    }
}
