/*
 * An options control for choosing the LED digit style. It has a label, a drop-down whose entries
 * match AllowedDigitTypes index by index, and a panel that paints a sample eight in the chosen
 * style. The setting is kept apart from the list: ShowSetting maps it to an index, and a pick maps
 * back through the array, while m_ShowingSetting stops list changes made in code from echoing into
 * the setter. Layout puts the list under the label and the sample to the right of the list, and
 * sizes the control from BoxWidth and DigitSize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.LED;

namespace GALRARIX.Options
{
    /// <summary>
    /// A label over a list of the allowed digit types, with a sample digit of the chosen type
    /// DigitSize pixels high beside it. DigitTypeSettingChanged follows every change of
    /// DigitTypeSetting, picked or set in code.
    /// </summary>
    [Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    internal class DigitTypeSelect : SelfSizingSelect
    {
        public delegate void DigitTypeSettingChangedEventHandler(DigitTypeSelect sender, LEDTypeEnum NewSetting);
        public event DigitTypeSettingChangedEventHandler DigitTypeSettingChanged;

        private readonly Label lblDigitType;
        private readonly ComboBox cboDigitType;
        private readonly Panel pnlSample;

        /// <summary>
        /// Entries are added in this array's order, so index i of the combo box is always
        /// m_aAllowedDigitTypes[i].
        /// </summary>
        private LEDTypeEnum[] m_aAllowedDigitTypes;
        private LEDTypeEnum m_lDigitTypeSetting;
        private long m_lBoxWidth;
        private long m_lDigitSize;
        private bool m_ShowingSetting;

        public DigitTypeSelect()
        {
            // By default every member of LEDTypeEnum is allowed, in the order Enum.GetValues
            // gives.
            m_aAllowedDigitTypes = (LEDTypeEnum[])Enum.GetValues(typeof(LEDTypeEnum));
            m_lBoxWidth = 120;
            m_lDigitSize = 45;

            lblDigitType = new Label();
            lblDigitType.AutoSize = true;
            cboDigitType = new ComboBox();
            cboDigitType.DropDownStyle = ComboBoxStyle.DropDownList;
            pnlSample = new Panel();
            Controls.Add(lblDigitType);
            Controls.Add(cboDigitType);
            Controls.Add(pnlSample);

            cboDigitType.SelectedIndexChanged += cboDigitType_SelectedIndexChanged;
            pnlSample.Paint += pnlSample_Paint;
            lblDigitType.TextChanged += lblDigitType_TextChanged;

            FillList();
            UpdateLayout();
        }

        #region Properties

        public LEDTypeEnum[] AllowedDigitTypes
        {
            get
            {
                return m_aAllowedDigitTypes;
            }
            set
            {
                // Null becomes an empty array, which leaves the list empty with nothing selected.
                // The current setting is kept even if it is no longer allowed.
                m_aAllowedDigitTypes = value ?? new LEDTypeEnum[0];
                FillList();
            }
        }

        public LEDTypeEnum DigitTypeSetting
        {
            get
            {
                return m_lDigitTypeSetting;
            }
            set
            {
                // Equal values return early, with no event and no repaint.
                if (value == m_lDigitTypeSetting)
                {
                    return;
                }
                m_lDigitTypeSetting = value;
                ShowSetting();
                DigitTypeSettingChanged?.Invoke(this, value);
            }
        }

        public string DigitTypeLabel
        {
            get
            {
                return lblDigitType.Text;
            }
            set
            {
                lblDigitType.Text = value;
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

        /// <summary>
        /// Height of the sample digit.
        /// </summary>
        public long DigitSize
        {
            get
            {
                return m_lDigitSize;
            }
            set
            {
                m_lDigitSize = value;
                UpdateLayout();
            }
        }

        #endregion

        private static string DigitTypeName(LEDTypeEnum TheDigitType)
        {
            switch (TheDigitType)
            {
                case LEDTypeEnum.SegmentsThicker:
                    return "Thicker segments";
                default:
                    // Other types show their enum name as it is.
                    return TheDigitType.ToString();
            }
        }

        private void FillList()
        {
            // Clearing and refilling the items can move SelectedIndex, and the flag keeps those
            // moves from reaching the setter.
            m_ShowingSetting = true;
            cboDigitType.Items.Clear();
            foreach (LEDTypeEnum TheDigitType in m_aAllowedDigitTypes)
            {
                cboDigitType.Items.Add(DigitTypeName(TheDigitType));
            }
            m_ShowingSetting = false;
            // The setting is shown again after the refill, because clearing drops the selection.
            ShowSetting();
        }

        /// <summary>
        /// A setting that is not among the allowed types leaves nothing selected.
        /// </summary>
        private void ShowSetting()
        {
            m_ShowingSetting = true;
            // Array.IndexOf gives -1 for a setting that is not in the list, and -1 clears the
            // selection.
            cboDigitType.SelectedIndex = Array.IndexOf(m_aAllowedDigitTypes, m_lDigitTypeSetting);
            m_ShowingSetting = false;
            // Repainting here keeps the sample in step with the setting, even when the list
            // selection did not move.
            pnlSample.Invalidate();
        }

        private void cboDigitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index below zero means nothing is selected, and it must not be used to index the
            // array.
            if (m_ShowingSetting || cboDigitType.SelectedIndex < 0)
            {
                return;
            }
            DigitTypeSetting = m_aAllowedDigitTypes[cboDigitType.SelectedIndex];
        }

        private void lblDigitType_TextChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        /// <summary>
        /// Draws an "8" of seven bars; the thicker type has thicker bars.
        /// </summary>
        private void pnlSample_Paint(object sender, PaintEventArgs e)
        {
            float TheHeight = pnlSample.Height - 1;
            float TheWidth = pnlSample.Width - 1;
            // Bar thickness is a fraction of the drawn height. For a 45-pixel panel the drawn
            // height is 44, which gives 44/7 ≈ 6.3 for thicker segments and 44/11 = 4 otherwise.
            float TheThickness = TheHeight / (m_lDigitTypeSetting == LEDTypeEnum.SegmentsThicker ? 7f : 11f);
            // The middle bar's top, chosen so the bar is centred vertically. With height 44 and
            // thickness 4 it is at 20.
            float TheMiddle = (TheHeight - TheThickness) / 2;
            using (Brush TheBrush = new SolidBrush(ForeColor))
            {
                // Horizontal bars leave a gap one thickness wide at each end, so they do not
                // overlap the vertical bars.
                e.Graphics.FillRectangle(TheBrush, TheThickness, 0, TheWidth - 2 * TheThickness, TheThickness);
                e.Graphics.FillRectangle(TheBrush, TheThickness, TheMiddle, TheWidth - 2 * TheThickness, TheThickness);
                e.Graphics.FillRectangle(TheBrush, TheThickness, TheHeight - TheThickness, TheWidth - 2 * TheThickness, TheThickness);
                // The vertical bars fill the space from the top bar to the middle bar and from the
                // middle bar to the bottom bar, ending at TheHeight - TheThickness.
                e.Graphics.FillRectangle(TheBrush, 0, TheThickness, TheThickness, TheMiddle - TheThickness);
                e.Graphics.FillRectangle(TheBrush, TheWidth - TheThickness, TheThickness, TheThickness, TheMiddle - TheThickness);
                e.Graphics.FillRectangle(TheBrush, 0, TheMiddle + TheThickness, TheThickness, TheMiddle - TheThickness);
                e.Graphics.FillRectangle(TheBrush, TheWidth - TheThickness, TheMiddle + TheThickness, TheThickness, TheMiddle - TheThickness);
            }
        }

        #region Layout

        protected override void UpdateLayout()
        {
            bool ShowLabel = lblDigitType.Text.Length > 0;
            // An empty label is hidden and the list moves up to the top.
            int TheTop = ShowLabel ? lblDigitType.PreferredHeight + 3 : 0;
            lblDigitType.Location = new Point(0, 0);
            lblDigitType.Visible = ShowLabel;
            cboDigitType.Location = new Point(0, TheTop);
            cboDigitType.Width = (int)m_lBoxWidth;
            int TheDigitHeight = (int)m_lDigitSize;
            // The sample is 5/9 as wide as it is high and sits 6 pixels right of the list, at the
            // top. DigitSize 45 gives a panel 25 by 45 starting at BoxWidth + 6.
            pnlSample.SetBounds((int)m_lBoxWidth + 6, 0, TheDigitHeight * 5 / 9, TheDigitHeight);
            pnlSample.Invalidate();
            // With the defaults the sample ends at 120 + 6 + 25 = 151, so the control is 151 wide
            // unless the label's preferred width is greater.
            int TheWidth = Math.Max(pnlSample.Right, ShowLabel ? lblDigitType.PreferredWidth : 0);
            // Height is the larger of the label plus the list and the sample digit.
            m_oCurrentSize = new Size(TheWidth, Math.Max(TheTop + cboDigitType.Height, TheDigitHeight));
            Size = m_oCurrentSize;
        }

        protected override void ScaleSizes(SizeF factor)
        {
            m_lBoxWidth = (long)Math.Round(m_lBoxWidth * factor.Width);
            // Box width follows the horizontal factor and digit size the vertical one, each
            // rounded. A factor of 1.25 turns 120 and 45 into 150 and 56.
            m_lDigitSize = (long)Math.Round(m_lDigitSize * factor.Height);
        }

        #endregion
    }
}
