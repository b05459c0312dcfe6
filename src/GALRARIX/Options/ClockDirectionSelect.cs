/*
 * A fixed-size options control that pairs a label with a two-item list, Down at index 0 and Up at
 * index 1. The stored setting is what counts. ShowSetting pushes it into the list, and a pick by
 * the user comes back through the ClockDirectionSetting setter, which raises the event only when
 * the value really changes. Layout puts the label and the list side by side, sized from LabelWidth
 * and BoxWidth.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Timing;

namespace GALRARIX.Options
{
    /// <summary>
    /// A label and a Down/Up list for a clock's count direction. ClockDirectionSettingChanged
    /// follows every change of ClockDirectionSetting, picked or set in code.
    /// </summary>
    [Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    internal class ClockDirectionSelect : SelfSizingSelect
    {
        public delegate void ClockDirectionSettingChangedEventHandler(ClockDirectionSelect sender, TimeKeeper.CountDirectionEnum NewSetting);
        public event ClockDirectionSettingChangedEventHandler ClockDirectionSettingChanged;

        private readonly Label lblClockDirection;
        private readonly ComboBox cboClockDirection;

        /// <summary>
        /// Starts at default(CountDirectionEnum). The constructor's ShowSetting shows any value
        /// other than Up as Down.
        /// </summary>
        private TimeKeeper.CountDirectionEnum m_lClockDirectionSetting;
        private long m_lLabelWidth;
        private long m_lBoxWidth;
        /// <summary>
        /// True while ShowSetting changes SelectedIndex, so the SelectedIndexChanged this causes is
        /// not fed back into the setter.
        /// </summary>
        private bool m_ShowingSetting;

        public ClockDirectionSelect()
        {
            m_lLabelWidth = 100;
            m_lBoxWidth = 70;

            lblClockDirection = new Label();
            lblClockDirection.AutoSize = false;
            lblClockDirection.TextAlign = ContentAlignment.MiddleLeft;
            cboClockDirection = new ComboBox();
            cboClockDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            cboClockDirection.Items.Add("Down");
            cboClockDirection.Items.Add("Up");
            Controls.Add(lblClockDirection);
            Controls.Add(cboClockDirection);

            cboClockDirection.SelectedIndexChanged += cboClockDirection_SelectedIndexChanged;

            ShowSetting();
            UpdateLayout();
        }

        public TimeKeeper.CountDirectionEnum ClockDirectionSetting
        {
            get
            {
                return m_lClockDirectionSetting;
            }
            set
            {
                // Equal values return early, so picking the direction already shown, or assigning
                // the same value, raises no event.
                if (value == m_lClockDirectionSetting)
                {
                    return;
                }
                m_lClockDirectionSetting = value;
                ShowSetting();
                ClockDirectionSettingChanged?.Invoke(this, value);
            }
        }

        public string ClockDirectionLabel
        {
            get
            {
                return lblClockDirection.Text;
            }
            set
            {
                lblClockDirection.Text = value;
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

        private void ShowSetting()
        {
            m_ShowingSetting = true;
            // Up maps to index 1. Every other value, including any that is neither Up nor Down,
            // shows index 0, Down.
            cboClockDirection.SelectedIndex = m_lClockDirectionSetting == TimeKeeper.CountDirectionEnum.Up ? 1 : 0;
            m_ShowingSetting = false;
        }

        private void cboClockDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_ShowingSetting)
            {
                return;
            }
            // Index 1 becomes Up and anything else becomes Down, the reverse of ShowSetting's
            // mapping.
            ClockDirectionSetting = cboClockDirection.SelectedIndex == 1 ? TimeKeeper.CountDirectionEnum.Up : TimeKeeper.CountDirectionEnum.Down;
        }

        #region Layout

        protected override void UpdateLayout()
        {
            int TheHeight = cboClockDirection.Height;
            lblClockDirection.SetBounds(0, 0, (int)m_lLabelWidth, TheHeight);
            // A LabelWidth of zero or less hides the label. The list still starts at x =
            // LabelWidth.
            lblClockDirection.Visible = m_lLabelWidth > 0;
            cboClockDirection.Location = new Point((int)m_lLabelWidth, 0);
            cboClockDirection.Width = (int)m_lBoxWidth;
            // The defaults of 100 and 70 give a control 170 wide, with its height taken from the
            // combo box.
            m_oCurrentSize = new Size((int)(m_lLabelWidth + m_lBoxWidth), TheHeight);
            Size = m_oCurrentSize;
        }

        protected override void ScaleSizes(SizeF factor)
        {
            // Only the horizontal factor is used, and each result is rounded. For example, a
            // factor of 1.5 turns 100 and 70 into 150 and 105.
            m_lLabelWidth = (long)Math.Round(m_lLabelWidth * factor.Width);
            m_lBoxWidth = (long)Math.Round(m_lBoxWidth * factor.Width);
        }

        #endregion
    }
}
