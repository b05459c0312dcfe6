/*
 * Lays out a fixed-width label and a text box in one row and passes the box's text and editing
 * properties through as its own. The box's TextChanged is forwarded through OnTextChanged, so
 * handlers of this control's TextChanged also see typed edits. Both widths live in fields. Each
 * width setter, a font change and scaling all end in UpdateLayout, which places the children and
 * records the size that the SelfSizingSelect base then enforces on every resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A label and a text box. Text is the box's text (null is taken as ""), and TextChanged
    /// follows every change of it, typed or set in code. A LabelWidth of 0 hides the label.
    /// </summary>
    [Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    internal class TextSelect : SelfSizingSelect
    {
        private readonly Label lblText;
        private readonly TextBox txtText;

        /// <summary>
        /// Widths are kept as long but cast to int in UpdateLayout. The height is never stored; it
        /// always follows the text box.
        /// </summary>
        private long m_lLabelWidth;
        private long m_lBoxWidth;

        public TextSelect()
        {
            m_lLabelWidth = 100;
            m_lBoxWidth = 100;

            lblText = new Label();
            lblText.AutoSize = false;
            lblText.TextAlign = ContentAlignment.MiddleLeft;
            txtText = new TextBox();
            Controls.Add(lblText);
            Controls.Add(txtText);

            // Forwarding through OnTextChanged raises this control's own TextChanged event. Since
            // Text is overridden to read and write the box, typing would otherwise change Text
            // without any event on this control.
            txtText.TextChanged += txtText_TextChanged;

            // The base SetBoundsCore forces every size to m_oCurrentSize. Without this call the
            // control would stay at an empty size until a width or the font changed.
            UpdateLayout();
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get
            {
                return txtText.Text;
            }
            set
            {
                txtText.Text = value ?? "";
            }
        }

        public string TextLabel
        {
            get
            {
                return lblText.Text;
            }
            set
            {
                lblText.Text = value;
            }
        }

        public long LabelWidth
        {
            get
            {
                return m_lLabelWidth;
            }
            set
            {
                m_lLabelWidth = value;
                UpdateLayout();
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

        public int MaxLength
        {
            get
            {
                return txtText.MaxLength;
            }
            set
            {
                // 0 means no limit, as for a TextBox in the designer.
                txtText.MaxLength = value <= 0 ? 32767 : value;
            }
        }

        public int SelectionStart
        {
            get
            {
                return txtText.SelectionStart;
            }
            set
            {
                txtText.SelectionStart = value;
            }
        }

        public int SelectionLength
        {
            get
            {
                return txtText.SelectionLength;
            }
            set
            {
                txtText.SelectionLength = value;
            }
        }

        public bool UseSystemPasswordChar
        {
            get
            {
                return txtText.UseSystemPasswordChar;
            }
            set
            {
                txtText.UseSystemPasswordChar = value;
            }
        }

        private void txtText_TextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
        }

        #region Layout

        protected override void UpdateLayout()
        {
            int TheHeight = txtText.Height;
            int TheLabelWidth = (int)m_lLabelWidth;
            // The label is as tall as the text box, and the box's height follows its font. With
            // the default widths of 100 and 100 and a box 20 high, the control comes out at 200 by
            // 20.
            lblText.SetBounds(0, 0, TheLabelWidth, TheHeight);
            lblText.Visible = TheLabelWidth > 0;
            txtText.Location = new Point(TheLabelWidth, 0);
            txtText.Width = (int)m_lBoxWidth;
            m_oCurrentSize = new Size(TheLabelWidth + (int)m_lBoxWidth, TheHeight);
            // Size is applied through SetBoundsCore, which reads m_oCurrentSize, so the field must
            // be set first.
            Size = m_oCurrentSize;
        }

        protected override void ScaleSizes(SizeF factor)
        {
            // Only widths scale, because the height comes from the box's font. Math.Round rounds
            // halves to even, so a width of 100 at a factor of 1.25 becomes 125.
            m_lLabelWidth = (long)Math.Round(m_lLabelWidth * factor.Width);
            m_lBoxWidth = (long)Math.Round(m_lBoxWidth * factor.Width);
        }

        #endregion
    }
}
