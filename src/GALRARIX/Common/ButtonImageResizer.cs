using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Keeps a button's image a smooth copy of a high-resolution image, scaled to fit inside the
    /// button whenever the button changes size.
    /// </summary>
    internal class ButtonImageResizer
    {
        // Room left for the button's own border on each side.
        private const int cBorder = 3;

        private readonly Image m_oHighResImage;
        private Button m_oButton;
        private Image m_oScaledImage;

        public ButtonImageResizer(Image HighResImage)
        {
            m_oHighResImage = HighResImage;
        }

        public Button Button
        {
            get { return m_oButton; }
            set
            {
                if (m_oButton != null)
                {
                    m_oButton.SizeChanged -= Button_SizeChanged;
                }
                m_oButton = value;
                if (m_oButton != null)
                {
                    m_oButton.SizeChanged += Button_SizeChanged;
                }
                UpdateImage();
            }
        }

        private void Button_SizeChanged(object sender, EventArgs e)
        {
            UpdateImage();
        }

        private void UpdateImage()
        {
            if (m_oButton == null)
            {
                return;
            }
            Image TheOldImage = m_oScaledImage;
            m_oScaledImage = null;
            int AreaWidth = m_oButton.ClientSize.Width - m_oButton.Padding.Horizontal - 2 * cBorder;
            int AreaHeight = m_oButton.ClientSize.Height - m_oButton.Padding.Vertical - 2 * cBorder;
            if (m_oHighResImage != null && AreaWidth > 0 && AreaHeight > 0)
            {
                float Scale = Math.Min((float)AreaWidth / m_oHighResImage.Width, (float)AreaHeight / m_oHighResImage.Height);
                int TheWidth = Math.Max(1, (int)Math.Round(m_oHighResImage.Width * Scale));
                int TheHeight = Math.Max(1, (int)Math.Round(m_oHighResImage.Height * Scale));
                Bitmap TheImage = new Bitmap(TheWidth, TheHeight);
                using (Graphics g = Graphics.FromImage(TheImage))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    g.DrawImage(m_oHighResImage, 0, 0, TheWidth, TheHeight);
                }
                m_oScaledImage = TheImage;
            }
            m_oButton.Image = m_oScaledImage;
            TheOldImage?.Dispose();
        }
    }
}
