using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Gives a group of controls one font size: the largest at which every control's text fits its
    /// client area, in the family and style each control already has. It refreshes when a text
    /// or a size changes, and on RefreshFont.
    /// </summary>
    internal class TextAutoSize
    {
        private readonly bool m_AllowWordWrap;
        private readonly Control[] m_oControls;
        private bool m_Refreshing;

        /// <summary>
        /// AllowWordWrap lets the text break over lines; otherwise it must fit on one line.
        /// </summary>
        public TextAutoSize(bool AllowWordWrap, params Control[] Controls)
        {
            m_AllowWordWrap = AllowWordWrap;
            m_oControls = Controls ?? new Control[0];
            foreach (Control TheControl in m_oControls)
            {
                TheControl.TextChanged += Control_Changed;
                TheControl.SizeChanged += Control_Changed;
            }
            RefreshFont();
        }

        public void RefreshFont()
        {
            if (m_Refreshing)
            {
                return;
            }
            m_Refreshing = true;
            try
            {
                // Sizes go in half points; the shared size is the smallest of the controls' largest.
                int HalfPoints = int.MaxValue;
                foreach (Control TheControl in m_oControls)
                {
                    if (!string.IsNullOrEmpty(TheControl.Text))
                    {
                        HalfPoints = Math.Min(HalfPoints, GetLargestFit(TheControl));
                    }
                }
                if (HalfPoints == int.MaxValue)
                {
                    return;
                }
                float TheSize = HalfPoints / 2f;
                foreach (Control TheControl in m_oControls)
                {
                    Font TheFont = TheControl.Font;
                    if (TheFont.Size != TheSize)
                    {
                        TheControl.Font = new Font(TheFont.FontFamily, TheSize, TheFont.Style, TheFont.Unit);
                    }
                }
            }
            finally
            {
                m_Refreshing = false;
            }
        }

        private void Control_Changed(object sender, EventArgs e)
        {
            RefreshFont();
        }

        /// <summary>
        /// The largest size, in half points of the control's font unit, at which its text fits; at
        /// least 1 point.
        /// </summary>
        private int GetLargestFit(Control TheControl)
        {
            Size TheArea = TheControl.ClientSize - TheControl.Padding.Size;
            int Low = 2;
            int High = Math.Max(Low, 2 * TheArea.Height);
            while (Low < High)
            {
                int Middle = (Low + High + 1) / 2;
                if (Fits(TheControl, Middle / 2f, TheArea))
                {
                    Low = Middle;
                }
                else
                {
                    High = Middle - 1;
                }
            }
            return Low;
        }

        private bool Fits(Control TheControl, float TheSize, Size TheArea)
        {
            TextFormatFlags TheFlags = TextFormatFlags.NoPrefix | (m_AllowWordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            using (Font TheFont = new Font(TheControl.Font.FontFamily, TheSize, TheControl.Font.Style, TheControl.Font.Unit))
            {
                Size TheTextSize = TextRenderer.MeasureText(TheControl.Text, TheFont, new Size(m_AllowWordWrap ? TheArea.Width : int.MaxValue, int.MaxValue), TheFlags);
                return TheTextSize.Width <= TheArea.Width && TheTextSize.Height <= TheArea.Height;
            }
        }
    }
}
