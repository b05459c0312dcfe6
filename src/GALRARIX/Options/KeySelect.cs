/*
 * Holds one key code and shows it in a read-only box, by its converted name or by KeyName while
 * that is set. Keys from the user, whether pressed in the box or sent as Keys.None by the remove
 * button, pass through SelectKey, which asks the KeyChanging handlers first. Code that assigns
 * KeyCode skips that question and goes straight to ShowKey and KeyChanged. The box's
 * PreviewKeyDown, KeyDown and KeyPress handlers together take each key as data and keep it from
 * editing the box. UpdateLayout puts label, box and a square remove button in one row and sets the
 * select's size from them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A label and a box that takes the next key pressed while it has focus (arrows, Tab, Escape
    /// and function keys included). The remove button sends Keys.None the same way. KeyChanging
    /// may cancel a key before it is taken; KeyChanged follows every change of KeyCode, also one
    /// made in code.
    /// </summary>
    [Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    internal class KeySelect : SelfSizingSelect
    {
        /// <summary>
        /// Handlers get sender by ref to a local copy, so assigning to it changes nothing here.
        /// Cancel is shared along the handler list: any handler may set it and a later one may
        /// clear it, and only the final value counts.
        /// </summary>
        public delegate void KeyChangingEventHandler(ref KeySelect sender, Keys NewKey, ref bool Cancel);
        public event KeyChangingEventHandler KeyChanging;

        /// <summary>
        /// Raised after m_lKeyCode and the box's text are already updated.
        /// </summary>
        public delegate void KeyChangedEventHandler(ref KeySelect sender, Keys NewKey);
        public event KeyChangedEventHandler KeyChanged;

        private readonly Label lblKey;
        private readonly TextBox txtKey;
        private readonly Button btnRemove;

        /// <summary>
        /// Starts as Keys.None, which ShowKey shows as an empty box.
        /// </summary>
        private Keys m_lKeyCode;
        private string m_sKeyName;
        private Color m_oBackColorActive;
        /// <summary>
        /// Both widths are in pixels, stored as long and cast to int in UpdateLayout.
        /// </summary>
        private long m_lLabelWidth;
        private long m_lBoxWidth;
        private bool m_RemoveButtonVisible;

        public KeySelect()
        {
            m_oBackColorActive = Color.Yellow;
            m_lLabelWidth = 100;
            m_lBoxWidth = 100;
            m_RemoveButtonVisible = true;

            lblKey = new Label();
            // Fixed size: UpdateLayout gives the label LabelWidth by the box's height, and the
            // text is centred vertically beside the box.
            lblKey.AutoSize = false;
            lblKey.TextAlign = ContentAlignment.MiddleLeft;
            txtKey = new TextBox();
            // The user cannot type into the box, and its text changes only through ShowKey.
            txtKey.ReadOnly = true;
            // Turns off the box's context menu and shortcut keys, so for example Ctrl+C reaches
            // KeyDown as a key like any other.
            txtKey.ShortcutsEnabled = false;
            // A read-only TextBox otherwise takes the grey control colour; this keeps it looking
            // like a normal field when it is not active.
            txtKey.BackColor = SystemColors.Window;
            txtKey.Cursor = Cursors.Arrow;
            btnRemove = new Button();
            btnRemove.Text = "X";
            // A small font, so the X still shows on a button as small as the box.
            btnRemove.Font = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Bold);
            btnRemove.Margin = new Padding(0);
            btnRemove.Padding = new Padding(0);
            // Tab moves focus to the box only, never to the X.
            btnRemove.TabStop = false;
            btnRemove.UseVisualStyleBackColor = true;
            Controls.Add(lblKey);
            Controls.Add(txtKey);
            Controls.Add(btnRemove);

            txtKey.PreviewKeyDown += txtKey_PreviewKeyDown;
            txtKey.KeyDown += txtKey_KeyDown;
            txtKey.KeyPress += txtKey_KeyPress;
            txtKey.Enter += txtKey_Enter;
            txtKey.Leave += txtKey_Leave;
            btnRemove.Click += btnRemove_Click;

            // Shows the empty box and sets the first size, since no property setter has run yet.
            ShowKey();
            UpdateLayout();
        }

        #region Properties

        public Keys KeyCode
        {
            get
            {
                return m_lKeyCode;
            }
            set
            {
                // Assigning the current key raises no KeyChanged.
                if (value == m_lKeyCode)
                {
                    return;
                }
                m_lKeyCode = value;
                ShowKey();
                KeySelect TheSender = this;
                KeyChanged?.Invoke(ref TheSender, value);
            }
        }

        public string KeyLabel
        {
            get
            {
                return lblKey.Text;
            }
            set
            {
                lblKey.Text = value;
            }
        }

        /// <summary>
        /// Shown in the box instead of the key's own name when set.
        /// </summary>
        public string KeyName
        {
            get
            {
                return m_sKeyName;
            }
            set
            {
                // While this is non-empty the box keeps showing it whatever KeyCode becomes; set
                // it to null or "" to show key names again.
                m_sKeyName = value;
                ShowKey();
            }
        }

        /// <summary>
        /// The box's colour while it has focus and waits for a key.
        /// </summary>
        public Color BackColorActive
        {
            get
            {
                return m_oBackColorActive;
            }
            set
            {
                m_oBackColorActive = value;
                // Without focus the new colour waits for txtKey_Enter.
                if (txtKey.Focused)
                {
                    txtKey.BackColor = value;
                }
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

        public bool RemoveButtonVisible
        {
            get
            {
                return m_RemoveButtonVisible;
            }
            set
            {
                m_RemoveButtonVisible = value;
                UpdateLayout();
            }
        }

        #endregion

        /// <summary>
        /// The user's path to a new key: KeyChanging first, which may cancel, then KeyCode.
        /// </summary>
        private void SelectKey(Keys TheKey)
        {
            // Pressing the key already chosen does not ask KeyChanging handlers at all.
            if (TheKey == m_lKeyCode)
            {
                return;
            }
            // With no handlers attached, Cancel stays false and the key is taken.
            bool Cancel = false;
            KeySelect TheSender = this;
            KeyChanging?.Invoke(ref TheSender, TheKey, ref Cancel);
            if (Cancel)
            {
                return;
            }
            KeyCode = TheKey;
        }

        private void ShowKey()
        {
            if (!string.IsNullOrEmpty(m_sKeyName))
            {
                txtKey.Text = m_sKeyName;
            }
            else if (m_lKeyCode == Keys.None)
            {
                txtKey.Text = "";
            }
            else
            {
                // KeysConverter gives the key's display name, for example Keys.F5 becomes "F5".
                txtKey.Text = new KeysConverter().ConvertToString(m_lKeyCode);
            }
        }

        #region Event handlers

        private void txtKey_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Every key goes to the box, so Tab, arrows, Enter and Escape are taken as keys
            // instead of moving focus or closing the dialog.
            e.IsInputKey = true;
        }

        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress also stops the KeyPress event and the character itself from
            // reaching the box.
            e.Handled = true;
            e.SuppressKeyPress = true;
            // e.KeyCode holds the key without modifiers. Pressing Ctrl+A first stores
            // Keys.ControlKey, then Keys.A, so Keys.A is what remains.
            SelectKey(e.KeyCode);
        }

        private void txtKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A second guard, so that no character edits the box even if a KeyPress arrives.
            e.Handled = true;
        }

        private void txtKey_Enter(object sender, EventArgs e)
        {
            txtKey.BackColor = m_oBackColorActive;
        }

        private void txtKey_Leave(object sender, EventArgs e)
        {
            txtKey.BackColor = SystemColors.Window;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            SelectKey(Keys.None);
        }

        #endregion

        #region Layout

        protected override void UpdateLayout()
        {
            // Example: label and box 100 each with a box height of 20 puts the X at x = 200, 20 by
            // 20, giving a size of 220×20, or 200×20 when the X is hidden.
            int TheHeight = txtKey.Height;
            int TheLabelWidth = (int)m_lLabelWidth;
            int TheBoxWidth = (int)m_lBoxWidth;
            lblKey.SetBounds(0, 0, TheLabelWidth, TheHeight);
            // A LabelWidth of 0 hides the label and starts the box at the left edge.
            lblKey.Visible = TheLabelWidth > 0;
            txtKey.Location = new Point(TheLabelWidth, 0);
            txtKey.Width = TheBoxWidth;
            // The button is square to the box's height and sits right after the box, even when it
            // is hidden.
            btnRemove.SetBounds(TheLabelWidth + TheBoxWidth, 0, TheHeight, TheHeight);
            btnRemove.Visible = m_RemoveButtonVisible;
            m_oCurrentSize = new Size(TheLabelWidth + TheBoxWidth + (m_RemoveButtonVisible ? TheHeight : 0), TheHeight);
            Size = m_oCurrentSize;
        }

        protected override void ScaleSizes(SizeF factor)
        {
            // Only the stored widths are scaled, for example 100 by a factor of 1.25 gives 125;
            // the height always comes from the box itself.
            m_lLabelWidth = (long)Math.Round(m_lLabelWidth * factor.Width);
            m_lBoxWidth = (long)Math.Round(m_lBoxWidth * factor.Width);
        }

        #endregion
    }
}
