/*
 * An options control for picking one colour. The swatch panel shows SelectedColor. The Change
 * button opens a full-open ColorDialog that starts at the current colour, and an accepted pick
 * goes through the SelectedColor setter, so the swatch and the event follow one path. Layout puts
 * the label above a row made of a square swatch and the button, and is redone whenever the label
 * or button text changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A label over a colour swatch and a Change button that opens a colour dialog.
    /// SelectedColorChanged follows every change of SelectedColor, also one made in code.
    /// </summary>
    [Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    internal class ColorSelect : SelfSizingSelect
    {
        /// <summary>
        /// The sender is passed by ref, but the setter hands over a local copy, so a handler that
        /// replaces it does not change the control itself.
        /// </summary>
        public delegate void SelectedColorChangedEventHandler(ref ColorSelect sender, Color NewColor);
        public event SelectedColorChangedEventHandler SelectedColorChanged;

        private readonly Label lblColor;
        private readonly Panel pnlSwatch;
        private readonly Button btnChange;

        /// <summary>
        /// Starts as Color.Empty, which the swatch shows in the system control colour.
        /// </summary>
        private Color m_oSelectedColor;

        public ColorSelect()
        {
            lblColor = new Label();
            lblColor.AutoSize = true;
            pnlSwatch = new Panel();
            pnlSwatch.BorderStyle = BorderStyle.FixedSingle;
            btnChange = new Button();
            btnChange.Text = "Change";
            btnChange.AutoSize = true;
            btnChange.UseVisualStyleBackColor = true;
            Controls.Add(lblColor);
            Controls.Add(pnlSwatch);
            Controls.Add(btnChange);

            btnChange.Click += btnChange_Click;
            lblColor.TextChanged += Child_SizeMayChange;
            btnChange.TextChanged += Child_SizeMayChange;

            ShowColor();
            UpdateLayout();
        }

        public string ColorLabel
        {
            get
            {
                return lblColor.Text;
            }
            set
            {
                lblColor.Text = value;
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

        /// <summary>
        /// Colours are compared by ARGB, so assigning the same colour under another name raises
        /// no change.
        /// </summary>
        public Color SelectedColor
        {
            get
            {
                return m_oSelectedColor;
            }
            set
            {
                // IsEmpty is compared too, because Color.Empty and transparent black share ARGB 0.
                // Without it, a switch between the two would raise no change.
                if (value.ToArgb() == m_oSelectedColor.ToArgb() && value.IsEmpty == m_oSelectedColor.IsEmpty)
                {
                    return;
                }
                m_oSelectedColor = value;
                ShowColor();
                ColorSelect TheSender = this;
                SelectedColorChanged?.Invoke(ref TheSender, value);
            }
        }

        private void ShowColor()
        {
            // Alpha is forced to 255, so a translucent colour shows opaque in the swatch while
            // SelectedColor keeps its own alpha.
            pnlSwatch.BackColor = m_oSelectedColor.IsEmpty ? SystemColors.Control : Color.FromArgb(255, m_oSelectedColor);
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            using (ColorDialog TheDialog = new ColorDialog())
            {
                TheDialog.Color = m_oSelectedColor;
                TheDialog.FullOpen = true;
                // Cancelling the dialog leaves SelectedColor as it was.
                if (TheDialog.ShowDialog(this) == DialogResult.OK)
                {
                    SelectedColor = TheDialog.Color;
                }
            }
        }

        private void Child_SizeMayChange(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        #region Layout

        protected override void UpdateLayout()
        {
            int TheButtonHeight = btnChange.PreferredSize.Height;
            // With an empty label the row starts at the top. Otherwise it sits 3 pixels below the
            // label's preferred height.
            int TheTop = lblColor.Text.Length > 0 ? lblColor.PreferredHeight + 3 : 0;
            lblColor.Location = new Point(0, 0);
            lblColor.Visible = lblColor.Text.Length > 0;
            // The swatch is a square as tall as the button's preferred height, and the button
            // follows 3 pixels to its right.
            pnlSwatch.SetBounds(0, TheTop, TheButtonHeight, TheButtonHeight);
            btnChange.Location = new Point(TheButtonHeight + 3, TheTop);
            btnChange.Size = btnChange.PreferredSize;
            // Width is the larger of the button's right edge and the label's preferred width, so a
            // long label widens the control.
            int TheWidth = Math.Max(btnChange.Right, lblColor.Visible ? lblColor.PreferredWidth : 0);
            m_oCurrentSize = new Size(TheWidth, TheTop + TheButtonHeight);
            Size = m_oCurrentSize;
        }

        /// <summary>
        /// Nothing stored here needs scaling, because layout takes every size from the children's
        /// preferred sizes.
        /// </summary>
        protected override void ScaleSizes(SizeF factor)
        {

        }

        #endregion
    }
}
