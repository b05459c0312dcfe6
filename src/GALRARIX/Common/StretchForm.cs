using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GALRARIX.Common
{
    /// <summary>
    /// A window whose contents scale with its size (Stretch, recorded at Load), and whose place,
    /// size, maximized and full-screen state are kept in WindowStateOptions: applied when the
    /// options are set or the window loads, and written back as the window moves or resizes.
    /// </summary>
    internal partial class StretchForm : Form
    {
        public enum DisplayModeEnum
        {
            Floating
        }

        private GALRARIX.Stretch.Stretch m_oStretch;
        private WindowStateOption m_oWindowStateOptions;
        private bool m_FullScreen;
        private FormBorderStyle m_lNormalBorderStyle = FormBorderStyle.Sizable;
        private bool m_ApplyingWindowState;

        public WindowStateOption WindowStateOptions
        {
            get { return m_oWindowStateOptions; }
            set
            {
                m_oWindowStateOptions = value;
                ApplyWindowState();
            }
        }

        /// <summary>
        /// Full screen is a borderless maximized window; leaving it gives back the border.
        /// </summary>
        public bool FullScreen
        {
            get { return m_FullScreen; }
            set
            {
                SetFullScreen(value);
                SaveWindowState();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            m_oStretch = new GALRARIX.Stretch.Stretch(this, null);
            m_oStretch.RecordProps();
            ApplyWindowState();
            base.OnLoad(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (m_oStretch != null)
            {
                Collection TheExclusions = null;
                m_oStretch.StretchProps(ref TheExclusions);
            }
            SaveWindowState();
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            SaveWindowState();
        }

        /// <summary>
        /// A position or size never saved (int.MinValue) keeps the window's own.
        /// </summary>
        private void ApplyWindowState()
        {
            WindowStateOption TheOptions = m_oWindowStateOptions;
            if (TheOptions == null)
            {
                return;
            }
            m_ApplyingWindowState = true;
            SetFullScreen(false);
            WindowState = FormWindowState.Normal;
            Rectangle TheBounds = Bounds;
            if (TheOptions.WindowLeft.Value != int.MinValue && TheOptions.WindowTop.Value != int.MinValue)
            {
                TheBounds.Location = new Point(TheOptions.WindowLeft.Value, TheOptions.WindowTop.Value);
                StartPosition = FormStartPosition.Manual;
            }
            if (TheOptions.WindowWidth.Value != int.MinValue && TheOptions.WindowHeight.Value != int.MinValue)
            {
                TheBounds.Size = new Size(TheOptions.WindowWidth.Value, TheOptions.WindowHeight.Value);
            }
            Bounds = TheBounds;
            if (TheOptions.FullScreen.Value)
            {
                SetFullScreen(true);
            }
            else if (TheOptions.Maximized.Value)
            {
                WindowState = FormWindowState.Maximized;
            }
            m_ApplyingWindowState = false;
        }

        private void SetFullScreen(bool IsFullScreen)
        {
            if (IsFullScreen == m_FullScreen)
            {
                return;
            }
            bool WasApplying = m_ApplyingWindowState;
            m_ApplyingWindowState = true;
            m_FullScreen = IsFullScreen;
            if (IsFullScreen)
            {
                m_lNormalBorderStyle = FormBorderStyle;
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                FormBorderStyle = m_lNormalBorderStyle;
                WindowState = FormWindowState.Normal;
            }
            m_ApplyingWindowState = WasApplying;
        }

        /// <summary>
        /// The bounds are kept only for a normal window, so they are the ones to go back to.
        /// </summary>
        private void SaveWindowState()
        {
            WindowStateOption TheOptions = m_oWindowStateOptions;
            if (TheOptions == null || m_ApplyingWindowState || WindowState == FormWindowState.Minimized)
            {
                return;
            }
            TheOptions.FullScreen.Value = m_FullScreen;
            TheOptions.Maximized.Value = !m_FullScreen && WindowState == FormWindowState.Maximized;
            if (!m_FullScreen && WindowState == FormWindowState.Normal)
            {
                TheOptions.WindowLeft.Value = Left;
                TheOptions.WindowTop.Value = Top;
                TheOptions.WindowWidth.Value = Width;
                TheOptions.WindowHeight.Value = Height;
            }
        }
    }
}
