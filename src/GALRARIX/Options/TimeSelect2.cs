/*
 * Edits a TimeSpan through up to three NumberSelect boxes, and m_oTime is the only stored value.
 * ShowTime splits it into the boxes; Box_ValueChanged rebuilds it from them through TimeFromBoxes.
 * m_ShowingTime blocks the box events caused by ShowTime's own writes, so refreshing the display
 * never feeds back into m_oTime. Range setters change which boxes are shown and then rerun layout
 * and display. While BeginInit calls are open, layout, display and TimeChanged are all held back
 * until the last EndInit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A label and hours, minutes and seconds boxes (each a NumberSelect) separated by colons. A
    /// box whose Min and Max are both 0 is hidden and its part of the time goes to the next box,
    /// so with minutes hidden 1:39.9 shows as 99.9 seconds. Seconds are cut, not rounded, to
    /// SecondsDecimals. TimeChanged follows every change of Time, typed or set in code.
    /// </summary>
    [Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    internal class TimeSelect2 : SelfSizingSelect, ISupportInitialize
    {
        public delegate void TimeChangedEventHandler(TimeSelect2 sender, TimeSpan NewTime);
        public event TimeChangedEventHandler TimeChanged;

        private readonly Label lblTime;
        private readonly NumberSelect nsHours;
        private readonly NumberSelect nsMinutes;
        private readonly NumberSelect nsSeconds;
        private readonly Label lblSeparator1;
        private readonly Label lblSeparator2;
        private readonly Button btnClear;

        private TimeSpan m_oTime;
        /// <summary>
        /// True while the boxes show blank; Time keeps its last value meanwhile. A box edit or a
        /// Time set clears it.
        /// </summary>
        private bool m_IsEmpty;
        private bool m_CanClear;
        private bool m_ShowClearButton;
        private long m_lLabelWidth;
        private long m_lBoxWidthHours;
        private long m_lBoxWidthMinutes;
        private long m_lBoxWidthSeconds;
        private int m_iButtonWidth;
        private bool m_ButtonWidthAutoSize;
        /// <summary>
        /// Nesting depth of BeginInit calls; IsInitializing is true while it is above 0.
        /// </summary>
        private long m_lInit;
        /// <summary>
        /// True only while ShowTime writes the boxes, so Box_ValueChanged ignores those writes.
        /// </summary>
        private bool m_ShowingTime;

        public TimeSelect2()
        {
            m_lLabelWidth = 100;
            m_lBoxWidthHours = 30;
            m_lBoxWidthMinutes = 25;
            m_lBoxWidthSeconds = 25;
            m_iButtonWidth = 20;

            lblTime = new Label();
            lblTime.AutoSize = false;
            lblTime.TextAlign = ContentAlignment.MiddleLeft;
            nsHours = new NumberSelect();
            nsMinutes = new NumberSelect();
            nsSeconds = new NumberSelect();
            // Minimum and Maximum both 0 hide the hours box, so hours are folded into minutes. A
            // time of 1:30:00 then gives 90 minutes, which SetBox holds at 59 unless MaxMinutes is
            // raised.
            nsHours.Maximum = 0;
            nsMinutes.Maximum = 59;
            nsSeconds.Maximum = 59;
            lblSeparator1 = new Label();
            lblSeparator1.Text = ":";
            lblSeparator1.AutoSize = true;
            lblSeparator2 = new Label();
            lblSeparator2.Text = ":";
            lblSeparator2.AutoSize = true;
            btnClear = new Button();
            btnClear.Text = "X";
            btnClear.Font = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Bold);
            btnClear.TabStop = false;
            btnClear.UseVisualStyleBackColor = true;
            Controls.Add(lblTime);
            Controls.Add(nsHours);
            Controls.Add(lblSeparator1);
            Controls.Add(nsMinutes);
            Controls.Add(lblSeparator2);
            Controls.Add(nsSeconds);
            Controls.Add(btnClear);

            nsHours.ValueChanged += Box_ValueChanged;
            nsMinutes.ValueChanged += Box_ValueChanged;
            nsSeconds.ValueChanged += Box_ValueChanged;
            btnClear.Click += btnClear_Click;

            // UpdateLayout sets m_oCurrentSize for the base sizing; ShowTime then fills the boxes
            // with a zero time.
            UpdateLayout();
            ShowTime();
        }

        #region Properties

        public TimeSpan Time
        {
            get
            {
                return m_oTime;
            }
            set
            {
                // Changed is taken before the store, so TimeChanged fires only on a real change.
                // ShowTime runs in every case, which also takes the boxes out of the blank state
                // when the time is equal.
                bool Changed = value != m_oTime;
                m_oTime = value;
                m_IsEmpty = false;
                ShowTime();
                if (Changed)
                {
                    RaiseTimeChanged();
                }
            }
        }

        public bool IsEmpty
        {
            get
            {
                return m_IsEmpty;
            }
            set
            {
                // Only the display changes: m_oTime stays as it is and no TimeChanged is raised.
                m_IsEmpty = value;
                ShowTime();
            }
        }

        public bool CanClear
        {
            get
            {
                return m_CanClear;
            }
            set
            {
                m_CanClear = value;
                // Disabling the button keeps it from being clicked, and btnClear_Click also checks
                // the flag.
                btnClear.Enabled = value;
            }
        }

        public bool ShowClearButton
        {
            get
            {
                return m_ShowClearButton;
            }
            set
            {
                m_ShowClearButton = value;
                UpdateLayout();
            }
        }

        public string TimeLabel
        {
            get
            {
                return lblTime.Text;
            }
            set
            {
                lblTime.Text = value;
            }
        }

        public Font LabelFont
        {
            get
            {
                return lblTime.Font;
            }
            set
            {
                lblTime.Font = value;
                UpdateLayout();
            }
        }

        public Font TimeFont
        {
            get
            {
                return nsSeconds.BoxFont;
            }
            set
            {
                nsHours.BoxFont = value;
                nsMinutes.BoxFont = value;
                nsSeconds.BoxFont = value;
                UpdateLayout();
            }
        }

        public long LabelWidth
        {
            get { return m_lLabelWidth; }
            set { m_lLabelWidth = value; UpdateLayout(); }
        }

        public long BoxWidthHours
        {
            get { return m_lBoxWidthHours; }
            set { m_lBoxWidthHours = value; UpdateLayout(); }
        }

        public long BoxWidthMinutes
        {
            get { return m_lBoxWidthMinutes; }
            set { m_lBoxWidthMinutes = value; UpdateLayout(); }
        }

        public long BoxWidthSeconds
        {
            get { return m_lBoxWidthSeconds; }
            set { m_lBoxWidthSeconds = value; UpdateLayout(); }
        }

        public int ButtonWidth
        {
            get { return m_iButtonWidth; }
            set { m_iButtonWidth = value; UpdateLayout(); }
        }

        public bool ButtonWidthAutoSize
        {
            get { return m_ButtonWidthAutoSize; }
            set { m_ButtonWidthAutoSize = value; UpdateLayout(); }
        }

        public long MinHours
        {
            get { return (long)nsHours.Minimum; }
            // Setting a range to 0 and 0 hides that box. RangeChanged redoes the layout and splits
            // the same Time again over the boxes now shown.
            set { nsHours.Minimum = value; RangeChanged(); }
        }

        public long MaxHours
        {
            get { return (long)nsHours.Maximum; }
            set { nsHours.Maximum = value; RangeChanged(); }
        }

        public long MinMinutes
        {
            get { return (long)nsMinutes.Minimum; }
            set { nsMinutes.Minimum = value; RangeChanged(); }
        }

        public long MaxMinutes
        {
            get { return (long)nsMinutes.Maximum; }
            set { nsMinutes.Maximum = value; RangeChanged(); }
        }

        public decimal MinSeconds
        {
            get { return nsSeconds.Minimum; }
            set { nsSeconds.Minimum = value; RangeChanged(); }
        }

        public decimal MaxSeconds
        {
            get { return nsSeconds.Maximum; }
            set { nsSeconds.Maximum = value; RangeChanged(); }
        }

        public int SecondsDecimals
        {
            get { return nsSeconds.DecimalPlaces; }
            // Only redisplays: the new number of places changes how far ShowTime cuts the seconds.
            set { nsSeconds.DecimalPlaces = value; ShowTime(); }
        }

        #endregion

        #region Time handling

        private bool HoursShown
        {
            // A box counts as shown unless both its limits are 0, whatever values it holds.
            get { return nsHours.Minimum != 0 || nsHours.Maximum != 0; }
        }

        private bool MinutesShown
        {
            get { return nsMinutes.Minimum != 0 || nsMinutes.Maximum != 0; }
        }

        private bool SecondsShown
        {
            get { return nsSeconds.Minimum != 0 || nsSeconds.Maximum != 0; }
        }

        private void RangeChanged()
        {
            UpdateLayout();
            ShowTime();
        }

        /// <summary>
        /// Splits Time over the shown boxes; a part outside its box's range is held at the limit.
        /// </summary>
        private void ShowTime()
        {
            if (IsInitializing)
            {
                return;
            }
            // Decimal seconds keep fractions of a second exactly. Each shown larger unit takes its
            // whole part, and the rest goes to the next shown box.
            decimal TheRest = (decimal)m_oTime.Ticks / TimeSpan.TicksPerSecond;
            decimal TheHours = 0;
            decimal TheMinutes = 0;
            if (HoursShown)
            {
                TheHours = Math.Floor(TheRest / 3600);
                TheRest -= TheHours * 3600;
            }
            if (MinutesShown)
            {
                TheMinutes = Math.Floor(TheRest / 60);
                TheRest -= TheMinutes * 60;
            }
            // Example: 1:02:03.45 with all boxes shown and 1 decimal gives 3723.45, then hours 1
            // and 123.45, then minutes 2 and 3.45, then floor(34.5)/10 = 3.4 seconds.
            decimal TheScale = (decimal)Math.Pow(10, nsSeconds.DecimalPlaces);
            decimal TheSeconds = Math.Floor(TheRest * TheScale) / TheScale;

            // The values are written even when the display is blank.
            m_ShowingTime = true;
            SetBox(nsHours, TheHours);
            SetBox(nsMinutes, TheMinutes);
            SetBox(nsSeconds, TheSeconds);
            nsHours.IsEmpty = m_IsEmpty;
            nsMinutes.IsEmpty = m_IsEmpty;
            nsSeconds.IsEmpty = m_IsEmpty;
            m_ShowingTime = false;
        }

        private static void SetBox(NumberSelect TheBox, decimal TheValue)
        {
            // Clamps into [Minimum, Maximum], so 75 minutes with a Maximum of 59 shows 59.
            TheBox.Value = Math.Min(Math.Max(TheValue, TheBox.Minimum), TheBox.Maximum);
        }

        private TimeSpan TimeFromBoxes()
        {
            // Hidden boxes count 0, since ShowTime moved their part into the next shown box. For
            // 1, 2 and 3.4 this gives 3723.4 seconds.
            decimal TheSeconds = (HoursShown ? nsHours.Value * 3600 : 0) + (MinutesShown ? nsMinutes.Value * 60 : 0) + (SecondsShown ? nsSeconds.Value : 0);
            // The cast to long drops any fraction of a tick.
            return new TimeSpan((long)(TheSeconds * TimeSpan.TicksPerSecond));
        }

        private void RaiseTimeChanged()
        {
            if (!IsInitializing)
            {
                // Sends the stored m_oTime, which the caller has already updated.
                TimeChanged?.Invoke(this, m_oTime);
            }
        }

        private void Box_ValueChanged(NumberSelect sender, decimal NewValue)
        {
            // These events come from ShowTime's writes, not from the user.
            if (m_ShowingTime)
            {
                return;
            }
            TimeSpan TheTime = TimeFromBoxes();
            bool WasEmpty = m_IsEmpty;
            m_IsEmpty = false;
            if (WasEmpty)
            {
                ShowTime();
            }
            // An edit that leaves the rebuilt time equal to m_oTime raises nothing.
            if (TheTime != m_oTime)
            {
                m_oTime = TheTime;
                RaiseTimeChanged();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (m_CanClear)
            {
                IsEmpty = true;
            }
        }

        #endregion

        #region Layout

        protected override void UpdateLayout()
        {
            // Skipped during initialisation; EndInit runs it once all properties are set.
            if (IsInitializing)
            {
                return;
            }
            int TheLeft = (int)m_lLabelWidth;
            int TheHeight = 0;
            nsHours.ButtonWidth = m_iButtonWidth;
            nsMinutes.ButtonWidth = m_iButtonWidth;
            nsSeconds.ButtonWidth = m_iButtonWidth;
            nsHours.ButtonWidthAutoSize = m_ButtonWidthAutoSize;
            nsMinutes.ButtonWidthAutoSize = m_ButtonWidthAutoSize;
            nsSeconds.ButtonWidthAutoSize = m_ButtonWidthAutoSize;
            nsHours.BoxWidth = (int)m_lBoxWidthHours;
            nsMinutes.BoxWidth = (int)m_lBoxWidthMinutes;
            nsSeconds.BoxWidth = (int)m_lBoxWidthSeconds;

            // Boxes go left to right. A colon is placed before a shown box only if a box is
            // already shown to its left, so with hours hidden the row starts at minutes with a
            // single colon.
            bool AnyBefore = false;
            NumberSelect[] TheBoxes = new NumberSelect[] { nsHours, nsMinutes, nsSeconds };
            bool[] TheShown = new bool[] { HoursShown, MinutesShown, SecondsShown };
            Label[] TheSeparators = new Label[] { null, lblSeparator1, lblSeparator2 };
            for (int i = 0; i < TheBoxes.Length; i++)
            {
                // The row height takes every box into account, hidden ones included.
                TheHeight = Math.Max(TheHeight, TheBoxes[i].Height);
                TheBoxes[i].Visible = TheShown[i];
                if (TheSeparators[i] != null)
                {
                    TheSeparators[i].Visible = TheShown[i] && AnyBefore;
                }
                if (!TheShown[i])
                {
                    continue;
                }
                if (AnyBefore)
                {
                    // Centres the colon vertically against the box it precedes.
                    TheSeparators[i].Location = new Point(TheLeft, (TheBoxes[i].Height - TheSeparators[i].PreferredHeight) / 2);
                    TheLeft += TheSeparators[i].PreferredWidth;
                }
                TheBoxes[i].Location = new Point(TheLeft, 0);
                TheLeft += TheBoxes[i].Width;
                AnyBefore = true;
            }
            // With autosize the clear button is square, as wide as the row is tall.
            int TheButtonWidth = m_ButtonWidthAutoSize ? TheHeight : m_iButtonWidth;
            btnClear.SetBounds(TheLeft, 0, TheButtonWidth, TheHeight);
            btnClear.Visible = m_ShowClearButton;
            // The button is placed even when hidden, but its width counts toward the size only
            // when it is shown.
            if (m_ShowClearButton)
            {
                TheLeft += TheButtonWidth;
            }
            lblTime.SetBounds(0, 0, (int)m_lLabelWidth, TheHeight);
            lblTime.Visible = m_lLabelWidth > 0;
            m_oCurrentSize = new Size(TheLeft, TheHeight);
            Size = m_oCurrentSize;
        }

        protected override void ScaleSizes(SizeF factor)
        {
            // Only widths scale; heights come from the boxes and their fonts.
            m_lLabelWidth = (long)Math.Round(m_lLabelWidth * factor.Width);
            m_lBoxWidthHours = (long)Math.Round(m_lBoxWidthHours * factor.Width);
            m_lBoxWidthMinutes = (long)Math.Round(m_lBoxWidthMinutes * factor.Width);
            m_lBoxWidthSeconds = (long)Math.Round(m_lBoxWidthSeconds * factor.Width);
            m_iButtonWidth = (int)Math.Round(m_iButtonWidth * factor.Width);
        }

        #endregion

        #region ISupportInitialize

        private bool IsInitializing
        {
            get
            {
                return m_lInit > 0;
            }
        }

        void ISupportInitialize.BeginInit()
        {
            m_lInit += 1;
        }

        void ISupportInitialize.EndInit()
        {
            // Layout and display run only when the outermost EndInit brings the count back to 0.
            m_lInit -= 1;
            if (m_lInit == 0)
            {
                // TimeChanged is not raised for changes made during initialisation:
                // RaiseTimeChanged skipped them, and nothing here raises it.
                UpdateLayout();
                ShowTime();
            }
        }

        #endregion
    }
}
