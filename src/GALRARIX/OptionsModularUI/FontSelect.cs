/*
 * Shows a FontOption's font as read-only text and lets the user replace it through a FontDialog.
 * The private option setter moves the ValueChanged handler from the old option to the new one, so
 * the text follows changes made anywhere. UpdateLayout works out the layout from the label,
 * BoxWidth and the button's preferred size. It reruns when the label text, the button text or
 * BoxWidth changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Edits a FontOption itself (no binding class): a label over a box describing the font
    /// and a Change button that opens a font dialog. The box follows the option's changes.
    /// </summary>
    [Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    internal class FontSelect : GALRARIX.Options.SelfSizingSelect
    {
        private readonly Label lblFont;
        private readonly TextBox txtFont;
        private readonly Button btnChange;

        private FontOption _m_oOptions;
        private long m_lBoxWidth;

        public FontSelect()
        {
            m_lBoxWidth = 175;

            lblFont = new Label();
            lblFont.AutoSize = true;
            txtFont = new TextBox();
            txtFont.ReadOnly = true;
            txtFont.TabStop = false;
            btnChange = new Button();
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            Controls.Add(lblFont);
            Controls.Add(txtFont);
            Controls.Add(btnChange);

            btnChange.Click += btnChange_Click;
            // Label and button text change their preferred widths, so a change to either reruns
            // the layout.
            lblFont.TextChanged += Child_SizeMayChange;
            btnChange.TextChanged += Child_SizeMayChange;

            ShowFont();
            UpdateLayout();
        }

        private FontOption m_oOptions
        {
            get
            {
                return _m_oOptions;
            }
            set
            {
                BaseOptionValue<Font>.ValueChangedEventHandler handler = m_oOptions_ValueChanged;
                if (_m_oOptions != null)
                {
                    _m_oOptions.ValueChanged -= handler;
                }
                _m_oOptions = value;
                if (_m_oOptions != null)
                {
                    _m_oOptions.ValueChanged += handler;
                }
            }
        }

        #region Properties

        public FontOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                m_oOptions = value;
                ShowFont();
            }
        }

        public string FontLabel
        {
            get
            {
                return lblFont.Text;
            }
            set
            {
                lblFont.Text = value;
            }
        }

        public string ChangeButtonText
        {
            get
            {
                return btnChange.Text;
            }
            set
            {
                btnChange.Text = value;
            }
        }

        public long BoxWidth
        {
            get
            {
                return m_lBoxWidth;
            }
            set
            {
                m_lBoxWidth = value;
                UpdateLayout();
            }
        }

        #endregion

        /// <summary>
        /// Describes the font by the name it was chosen under, its size and style, e.g.
        /// "Arial, 20pt, Bold".
        /// </summary>
        private void ShowFont()
        {
            btnChange.Enabled = m_oOptions != null;
            Font TheFont = m_oOptions?.Value;
            if (TheFont == null)
            {
                txtFont.Text = "";
                return;
            }
            // OriginalFontName is the name the font was requested under. It is preferred when set,
            // so a substituted font still shows the name that was chosen.
            string TheName = string.IsNullOrEmpty(TheFont.OriginalFontName) ? TheFont.Name : TheFont.OriginalFontName;
            // "0.##" keeps at most two decimals and drops trailing zeros, in the current culture:
            // 12 points gives "12pt" and 10.5 gives "10.5pt", or "10,5pt" where the decimal mark
            // is a comma.
            string TheText = TheName + ", " + TheFont.SizeInPoints.ToString("0.##", CultureInfo.CurrentCulture) + "pt";
            // Regular is left out. Combined styles print as the flags enum does, e.g. Bold with
            // Italic gives "Bold, Italic".
            if (TheFont.Style != FontStyle.Regular)
            {
                TheText += ", " + TheFont.Style.ToString();
            }
            txtFont.Text = TheText;
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            if (m_oOptions == null)
            {
                return;
            }
            using (FontDialog TheDialog = new FontDialog())
            {
                TheDialog.Font = m_oOptions.Value;
                if (TheDialog.ShowDialog(this) == DialogResult.OK)
                {
                    m_oOptions.Value = TheDialog.Font;
                }
            }
        }

        private void m_oOptions_ValueChanged(BaseOptionValue<Font> sender, Font NewValue)
        {
            ShowFont();
        }

        private void Child_SizeMayChange(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing the handler stops the option from holding a reference to this disposed
                // control.
                m_oOptions = null;
            }
            base.Dispose(disposing);
        }

        #region Layout

        protected override void UpdateLayout()
        {
            // An empty label is hidden and takes no room, so the box and the button move up to the
            // top.
            bool ShowLabel = lblFont.Text.Length > 0;
            int TheTop = ShowLabel ? lblFont.PreferredHeight + 3 : 0;
            int TheHeight = btnChange.PreferredSize.Height;
            lblFont.Location = new Point(0, 0);
            lblFont.Visible = ShowLabel;
            // The box is centred on the button's height. With a 13-pixel label TheTop is 16, and a
            // 23-pixel button beside a 20-pixel box puts the box at 16 + 1 = 17.
            txtFont.Location = new Point(0, TheTop + Math.Max(0, (TheHeight - txtFont.Height) / 2));
            txtFont.Width = (int)m_lBoxWidth;
            // The button is at least 60 pixels wide. With BoxWidth 175 and a 50-pixel preferred
            // width, it spans 178 to 238.
            btnChange.SetBounds((int)m_lBoxWidth + 3, TheTop, Math.Max(60, btnChange.PreferredSize.Width), TheHeight);
            // Width is the larger of the button's right edge and the label's width. Height is the
            // label row plus the taller of button and box, e.g. 16 + 23 = 39.
            m_oCurrentSize = new Size(Math.Max(btnChange.Right, ShowLabel ? lblFont.PreferredWidth : 0), TheTop + Math.Max(TheHeight, txtFont.Height));
            Size = m_oCurrentSize;
        }

        protected override void ScaleSizes(SizeF factor)
        {
            // Only the box width is stored, so it is the only value scaled. A factor of 1.25 turns
            // 175 into 218.75, which rounds to 219.
            m_lBoxWidth = (long)Math.Round(m_lBoxWidth * factor.Width);
        }

        #endregion
    }
}
