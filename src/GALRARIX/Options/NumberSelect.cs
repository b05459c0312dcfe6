/*
 * Holds a decimal value shown in a text box with DecimalPlaces decimals, changed by typing, by the
 * Up and Down keys, by the minus and plus buttons, or in code. Apart from EndInit, which clamps
 * the stored number directly, new numbers go through the Value setter or txtValue_TextChanged.
 * Both raise ValueChanged only when the number differs and no initialization is open.
 * m_SettingText marks text written by ShowValue so that TextChanged does not parse it back.
 * Minimum and Maximum keep each other ordered and pull the value into range. UpdateLayout puts box
 * and buttons in one row and sets the select's size from them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A number box with minus and plus buttons and, when ShowClearButton is set, a clear button
    /// that leaves it empty (IsEmpty). A Value outside Minimum..Maximum throws, except between
    /// BeginInit and EndInit: the designer sets the properties in alphabetical order, so the range
    /// is settled at EndInit and no ValueChanged is raised before then.
    /// </summary>
    [Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    internal class NumberSelect : SelfSizingSelect, ISupportInitialize
    {
        /// <summary>
        /// NewValue is the stored number; emptying the box or changing IsEmpty raises no event.
        /// </summary>
        public delegate void ValueChangedEventHandler(NumberSelect sender, decimal NewValue);
        public event ValueChangedEventHandler ValueChanged;

        private readonly TextBox txtValue;
        private readonly Button btnMinus;
        private readonly Button btnPlus;
        private readonly Button btnClear;

        /// <summary>
        /// Kept while the box is empty: IsEmpty only hides it, so Value still returns the last
        /// number.
        /// </summary>
        private decimal m_dValue;
        private decimal m_dMinimum;
        private decimal m_dMaximum;
        private decimal m_dIncrement;
        private int m_iDecimalPlaces;
        private bool m_IsEmpty;
        /// <summary>
        /// Whether empty is allowed at all; ShowClearButton only decides whether the X is shown.
        /// </summary>
        private bool m_CanClear;
        private bool m_ShowClearButton;
        private bool m_InterceptArrowKeys;
        private int m_iBoxWidth;
        private int m_iButtonWidth;
        private bool m_ButtonWidthAutoSize;

        /// <summary>
        /// Depth of open BeginInit calls, so nested BeginInit/EndInit pairs close correctly.
        /// </summary>
        private long m_lInit;
        /// <summary>
        /// True only while ShowValue writes the box's text.
        /// </summary>
        private bool m_SettingText;

        public NumberSelect()
        {
            m_dMinimum = 0;
            m_dMaximum = 100;
            m_dIncrement = 1;
            m_InterceptArrowKeys = true;
            m_iBoxWidth = 50;
            m_iButtonWidth = 20;
            m_ButtonWidthAutoSize = true;

            txtValue = new TextBox();
            btnMinus = new Button();
            btnPlus = new Button();
            btnClear = new Button();
            btnMinus.Text = "-";
            btnPlus.Text = "+";
            btnClear.Text = "X";
            foreach (Button TheButton in new Button[] { btnMinus, btnPlus, btnClear })
            {
                // A small font, so the sign still shows on a button as small as the box.
                TheButton.Font = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Bold);
                TheButton.Margin = new Padding(0);
                TheButton.Padding = new Padding(0);
                TheButton.TabStop = false;
                TheButton.UseVisualStyleBackColor = true;
            }
            // Hidden until ShowClearButton is set; UpdateLayout sets its visibility from then on.
            btnClear.Visible = false;
            Controls.Add(txtValue);
            Controls.Add(btnMinus);
            Controls.Add(btnPlus);
            Controls.Add(btnClear);

            txtValue.TextChanged += txtValue_TextChanged;
            txtValue.KeyDown += txtValue_KeyDown;
            txtValue.KeyPress += txtValue_KeyPress;
            txtValue.Leave += txtValue_Leave;
            btnMinus.Click += btnMinus_Click;
            btnPlus.Click += btnPlus_Click;
            btnClear.Click += btnClear_Click;

            // Shows "0", the default value formatted with no decimals.
            ShowValue();
            UpdateLayout();
        }

        #region Properties

        public decimal Value
        {
            get
            {
                return m_dValue;
            }
            set
            {
                // Example: with a range of 0..100, setting 150 throws. During initialization it is
                // stored, then clamped to 100 at EndInit.
                if (!IsInitializing && (value < m_dMinimum || value > m_dMaximum))
                {
                    throw new ArgumentOutOfRangeException("Value", value, "Value must be between " + m_dMinimum.ToString(CultureInfo.CurrentCulture) + " and " + m_dMaximum.ToString(CultureInfo.CurrentCulture) + ".");
                }
                // Compared before the store. Emptiness is cleared even when the number is
                // unchanged, so assigning the same value refills an empty box.
                bool Changed = value != m_dValue;
                m_dValue = value;
                m_IsEmpty = false;
                ShowValue();
                if (Changed)
                {
                    RaiseValueChanged();
                }
            }
        }

        /// <summary>
        /// The text the box shows: the value with DecimalPlaces decimals, or "" when empty.
        /// Assigning text that is not a number is ignored.
        /// </summary>
        public string ValueString
        {
            get
            {
                return m_IsEmpty ? "" : FormatValue(m_dValue);
            }
            set
            {
                // Empty text when CanClear is false leaves both the value and the box as they
                // were.
                if (string.IsNullOrEmpty(value))
                {
                    if (m_CanClear)
                    {
                        IsEmpty = true;
                    }
                    return;
                }
                // Parsed in the current culture, so "1,5" means 1.5 where the comma is the decimal
                // separator. A parsed number outside the range throws through Value unless
                // initialization is open.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal TheValue))
                {
                    Value = TheValue;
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
                // Does not check CanClear and raises no event. Setting it false shows the kept
                // number again.
                m_IsEmpty = value;
                ShowValue();
            }
        }

        public decimal Minimum
        {
            get
            {
                return m_dMinimum;
            }
            set
            {
                m_dMinimum = value;
                // Raising Minimum above Maximum moves Maximum up with it. With 0..100, setting
                // Minimum to 150 gives 150..150 and clamps the value to 150, raising ValueChanged.
                if (m_dMaximum < m_dMinimum)
                {
                    m_dMaximum = m_dMinimum;
                }
                // Skipped while initializing; EndInit clamps instead.
                ClampValue();
            }
        }

        public decimal Maximum
        {
            get
            {
                return m_dMaximum;
            }
            set
            {
                m_dMaximum = value;
                if (m_dMinimum > m_dMaximum)
                {
                    m_dMinimum = m_dMaximum;
                }
                ClampValue();
            }
        }

        public decimal Increment
        {
            get
            {
                return m_dIncrement;
            }
            set
            {
                m_dIncrement = value;
            }
        }

        public int DecimalPlaces
        {
            get
            {
                return m_iDecimalPlaces;
            }
            set
            {
                // Changes only the text; the stored number keeps its digits. For example, 2.345
                // with one decimal shows "2.3".
                m_iDecimalPlaces = value;
                ShowValue();
            }
        }

        /// <summary>
        /// Whether the box may be left empty (by the clear button or by deleting its text).
        /// </summary>
        public bool CanClear
        {
            get
            {
                return m_CanClear;
            }
            set
            {
                m_CanClear = value;
                // The X works only when empty values are allowed and the box is editable.
                btnClear.Enabled = m_CanClear && !ReadOnly;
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

        /// <summary>
        /// When set, the Up and Down keys in the box step the value by Increment.
        /// </summary>
        public bool InterceptArrowKeys
        {
            get
            {
                return m_InterceptArrowKeys;
            }
            set
            {
                m_InterceptArrowKeys = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return txtValue.ReadOnly;
            }
            set
            {
                txtValue.ReadOnly = value;
                // StepValue checks ReadOnly as well, so the arrow keys do nothing either.
                btnMinus.Enabled = !value;
                btnPlus.Enabled = !value;
                btnClear.Enabled = m_CanClear && !value;
            }
        }

        public HorizontalAlignment TextAlign
        {
            get
            {
                return txtValue.TextAlign;
            }
            set
            {
                txtValue.TextAlign = value;
            }
        }

        public Font BoxFont
        {
            get
            {
                return txtValue.Font;
            }
            set
            {
                txtValue.Font = value;
                // The box's height follows its font, and the buttons take that height in
                // UpdateLayout.
                UpdateLayout();
            }
        }

        public int BoxWidth
        {
            get
            {
                return m_iBoxWidth;
            }
            set
            {
                m_iBoxWidth = value;
                UpdateLayout();
            }
        }

        /// <summary>
        /// Width of each button; ignored while ButtonWidthAutoSize is set, which makes the buttons
        /// square to the box's height.
        /// </summary>
        public int ButtonWidth
        {
            get
            {
                return m_iButtonWidth;
            }
            set
            {
                m_iButtonWidth = value;
                UpdateLayout();
            }
        }

        public bool ButtonWidthAutoSize
        {
            get
            {
                return m_ButtonWidthAutoSize;
            }
            set
            {
                m_ButtonWidthAutoSize = value;
                UpdateLayout();
            }
        }

        #endregion

        #region Value handling

        private string FormatValue(decimal TheValue)
        {
            // The format string is built in the invariant culture and the number is formatted in
            // the current one. For example, two places gives "F2" and 3 becomes "3.00".
            return TheValue.ToString("F" + m_iDecimalPlaces.ToString(CultureInfo.InvariantCulture), CultureInfo.CurrentCulture);
        }

        private void ShowValue()
        {
            // Setting Text raises TextChanged at once; the flag makes that handler ignore this
            // text.
            m_SettingText = true;
            txtValue.Text = ValueString;
            m_SettingText = false;
        }

        private void ClampValue()
        {
            if (IsInitializing)
            {
                return;
            }
            if (m_dValue < m_dMinimum)
            {
                // Goes through Value, so the clamp also raises ValueChanged.
                Value = m_dMinimum;
            }
            else if (m_dValue > m_dMaximum)
            {
                Value = m_dMaximum;
            }
        }

        private void RaiseValueChanged()
        {
            if (!IsInitializing)
            {
                ValueChanged?.Invoke(this, m_dValue);
            }
        }

        private void StepValue(decimal TheStep)
        {
            if (ReadOnly)
            {
                return;
            }
            // Example: 98 plus an increment of 5 gives 103, clamped to 100 so Value does not
            // throw. An empty box steps from the kept number and becomes filled.
            decimal TheValue = m_dValue + TheStep;
            Value = Math.Min(Math.Max(TheValue, m_dMinimum), m_dMaximum);
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Typed text that parses to a number in range becomes the value at once; anything else
        /// is put back to the value when the box is left.
        /// </summary>
        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            if (m_SettingText)
            {
                return;
            }
            // Deleting all the text marks the box empty only when CanClear is set; otherwise
            // txtValue_Leave brings the number back.
            if (txtValue.Text.Length == 0)
            {
                if (m_CanClear)
                {
                    m_IsEmpty = true;
                }
                return;
            }
            // Text that does not parse or is out of range, such as a lone "-", changes nothing.
            // With 0..100, typing "150" sets 1, then 15, then rejects 150, so the value stays 15.
            if (decimal.TryParse(txtValue.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal TheValue) && TheValue >= m_dMinimum && TheValue <= m_dMaximum)
            {
                bool Changed = TheValue != m_dValue;
                m_dValue = TheValue;
                m_IsEmpty = false;
                if (Changed)
                {
                    RaiseValueChanged();
                }
            }
        }

        private void txtValue_Leave(object sender, EventArgs e)
        {
            // Rewrites the box from the value, dropping rejected text and restoring the format,
            // for example "7" becomes "7.00" with two places.
            ShowValue();
        }

        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (!m_InterceptArrowKeys)
            {
                return;
            }
            // Up and Down step by Increment through StepValue; other keys reach the box as usual.
            if (e.KeyCode == Keys.Up)
            {
                StepValue(m_dIncrement);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                StepValue(-m_dIncrement);
                e.Handled = true;
            }
        }

        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberFormatInfo TheFormat = CultureInfo.CurrentCulture.NumberFormat;
            string TheChar = e.KeyChar.ToString();
            // Allows digits, control characters such as Backspace, the decimal separator only when
            // decimals are shown, and the minus sign only when Minimum is below zero. Any rejected
            // text that still gets in is dealt with by TextChanged.
            bool Allowed = char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)
                || (m_iDecimalPlaces > 0 && TheChar == TheFormat.NumberDecimalSeparator)
                || (m_dMinimum < 0 && TheChar == TheFormat.NegativeSign);
            e.Handled = !Allowed;
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            StepValue(-m_dIncrement);
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            StepValue(m_dIncrement);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Same rule as the ValueString setter: empty only when CanClear is set.
            if (m_CanClear)
            {
                IsEmpty = true;
            }
        }

        #endregion

        #region Layout

        protected override void UpdateLayout()
        {
            // Skipped while initializing; EndInit lays out once the designer is done.
            if (IsInitializing)
            {
                return;
            }
            txtValue.Location = new Point(0, 0);
            txtValue.Width = m_iBoxWidth;
            int TheHeight = txtValue.Height;
            int TheButtonWidth = m_ButtonWidthAutoSize ? TheHeight : m_iButtonWidth;
            btnMinus.SetBounds(m_iBoxWidth, 0, TheButtonWidth, TheHeight);
            btnPlus.SetBounds(m_iBoxWidth + TheButtonWidth, 0, TheButtonWidth, TheHeight);
            btnClear.SetBounds(m_iBoxWidth + 2 * TheButtonWidth, 0, TheButtonWidth, TheHeight);
            btnClear.Visible = m_ShowClearButton;
            // Example: a box of 50 and a height of 20 with autosize put the buttons at x = 50, 70
            // and 90. The size is 90×20, or 110×20 with the X. The X gets its bounds even while
            // hidden.
            m_oCurrentSize = new Size(m_iBoxWidth + (m_ShowClearButton ? 3 : 2) * TheButtonWidth, TheHeight);
            Size = m_oCurrentSize;
        }

        /// <summary>
        /// The size always follows the layout; only the location can be set from outside.
        /// </summary>
        protected override void ScaleSizes(SizeF factor)
        {
            // Rounds half to even, so 50 × 1.25 = 62.5 becomes 62.
            m_iBoxWidth = (int)Math.Round(m_iBoxWidth * factor.Width);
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
            // Only the outermost EndInit settles the value. The designer sets Maximum, Minimum and
            // Value in that order, so a Value may arrive before its range. It is clamped directly,
            // with no exception and no ValueChanged, then shown and laid out.
            m_lInit -= 1;
            if (m_lInit == 0)
            {
                m_dValue = Math.Min(Math.Max(m_dValue, m_dMinimum), m_dMaximum);
                ShowValue();
                UpdateLayout();
            }
        }

        #endregion
    }
}
