/*
 * Each row binds to one scoreboard and one group through LoadState, which must run before the user
 * can change anything, since every handler goes through the scoreboard it sets. The row stores no
 * screen of its own: CurrentProfileScreen asks the scoreboard each time, and ShowCurrentState
 * copies that answer into the checkbox and dropdown with m_Loading set, so those writes do not
 * reach the handlers. A user's tick first raises ScreenEnabledChanging, which can veto it, then
 * changes the profile and raises ProfileScreenChanged. While the size and position wizard is open
 * the row is locked, and the wizard's coordinates request is passed up unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboard
{
    /// <summary>
    /// One row of ProfileScreenSelector: a checkbox that shows or hides the group's screen, a
    /// dropdown of the group's screen designs and a button for the screen's size and position.
    /// Changes go to the scoreboard's profile at once; RestoreState returns the group to its
    /// "original" screen, the one shown when the state was loaded or last made the restore state.
    /// </summary>
    internal class ProfileScreenSelectorScreenTypeGroup : UserControl
    {
        public delegate void SizePositionWizardVisibleChangedEventHandler(ProfileScreenSelectorScreenTypeGroup sender, bool IsVisible);
        /// <summary>
        /// A handler sets Cancel to true to refuse the change; the row then re-reads the profile,
        /// so the checkbox springs back.
        /// </summary>
        public delegate void ScreenEnabledChangingEventHandler(ProfileScreenSelectorScreenTypeGroup sender, bool NewEnabled, ref bool Cancel);
        public delegate void ProfileScreenChangedEventHandler(ProfileScreenSelectorScreenTypeGroup sender, ProfileScreenSelector.ProfileScreenChangedEventArgs e);
        public delegate void PositionUsingCoordinatesSelectingEventHandler(ProfileScreenSelectorScreenTypeGroup sender, ProfileScreenSelector.PositionUsingCoordinatesSelectingEventArgs e);
        /// <summary>
        /// Raised with true just after the wizard is shown and with false once it closes, whether
        /// or not OK was pressed.
        /// </summary>
        public event SizePositionWizardVisibleChangedEventHandler SizePositionWizardVisibleChanged;
        public event ScreenEnabledChangingEventHandler ScreenEnabledChanging;
        public event ProfileScreenChangedEventHandler ProfileScreenChanged;
        public event PositionUsingCoordinatesSelectingEventHandler PositionUsingCoordinatesSelecting;

        /// <summary>
        /// Pixels left between checkbox, dropdown and button by ArrangeControls.
        /// </summary>
        private const int SPACING = 6;

        private readonly CheckBox chkEnabled;
        private readonly ComboBox cboScreenType;
        private readonly Button btnSizePosition;
        private readonly ToolTip ttDescription;
        private BaseNetworkScoreboard m_oScoreboard;
        private ProfileScreenTypeGroup m_oProfileScreenTypeGroup;
        /// <summary>
        /// Null means the group showed no screen, and RestoreState then disables the whole group.
        /// </summary>
        private ProfileScreen m_oProfileScreenOriginal;
        /// <summary>
        /// Not null while the wizard is open; UpdateEnabled locks the row's controls on this.
        /// </summary>
        private frmProfileScreenWizard m_oWizard;
        /// <summary>
        /// True while code sets the checkbox or dropdown, so their change handlers ignore those
        /// writes.
        /// </summary>
        private bool m_Loading;

        public ProfileScreenSelectorScreenTypeGroup()
        {
            chkEnabled = new CheckBox();
            cboScreenType = new ComboBox();
            btnSizePosition = new Button();
            ttDescription = new ToolTip();

            chkEnabled.AutoSize = true;
            // Three pixels below the dropdown and button, which both sit at top 0.
            chkEnabled.Location = new Point(0, 3);
            chkEnabled.CheckedChanged += chkEnabled_CheckedChanged;
            // Only listed designs can be chosen, so SelectedIndex maps straight onto the group's
            // ProfileScreenTypes array.
            cboScreenType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboScreenType.Width = 160;
            cboScreenType.SelectedIndexChanged += cboScreenType_SelectedIndexChanged;
            btnSizePosition.AutoSize = true;
            btnSizePosition.Text = "Size and position...";
            btnSizePosition.Click += btnSizePosition_Click;
            Controls.Add(chkEnabled);
            Controls.Add(cboScreenType);
            Controls.Add(btnSizePosition);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Disposed += ProfileScreenSelectorScreenTypeGroup_Disposed;
            // The dropdown and button are placed after the checkbox's current right edge;
            // CheckboxWidth places them again.
            ArrangeControls();
        }

        public ProfileScreenTypeGroup ProfileScreenTypeGroup
        {
            get
            {
                return m_oProfileScreenTypeGroup;
            }
        }

        public bool ScreenEnabled
        {
            get
            {
                return chkEnabled.Checked;
            }
        }

        public bool PositionUsingCoordinatesSelected
        {
            get
            {
                ProfileScreen TheScreen = CurrentProfileScreen;
                // The mode is read from the shown screen's FormState, so this is false when no
                // screen is shown.
                return TheScreen != null && TheScreen.FormState.Mode == FormState.FormStateModeEnum.Coordinates;
            }
        }

        public bool HasProfileScreenOriginal
        {
            get
            {
                return m_oProfileScreenOriginal != null;
            }
        }

        /// <summary>
        /// The width the checkbox wants for its text, before any fixed width is set through
        /// CheckboxWidth.
        /// </summary>
        public int GetCheckboxAutoWidth()
        {
            return chkEnabled.PreferredSize.Width;
        }

        /// <summary>
        /// Gives every row's checkbox one width, so the dropdowns line up.
        /// </summary>
        public int CheckboxWidth
        {
            set
            {
                // AutoSize is switched off first, or the text width would override the width given
                // here.
                chkEnabled.AutoSize = false;
                chkEnabled.Width = value;
                ArrangeControls();
            }
        }

        public int ScreenTypeDropdownLeft
        {
            get
            {
                return cboScreenType.Left;
            }
        }

        public void LoadState(BaseNetworkScoreboard TheScoreboard, ProfileScreenTypeGroup TheProfileScreenTypeGroup)
        {
            m_oScoreboard = TheScoreboard;
            m_oProfileScreenTypeGroup = TheProfileScreenTypeGroup;
            // Taken from the scoreboard's enabled screen for the group, so it is null when none is
            // shown.
            m_oProfileScreenOriginal = CurrentProfileScreen;
            chkEnabled.Text = TheProfileScreenTypeGroup.Name;
            ttDescription.SetToolTip(chkEnabled, TheProfileScreenTypeGroup.Description);
            // Clearing and refilling the items can change SelectedIndex, so the handler is kept
            // out; items go in array order so index and type match.
            m_Loading = true;
            cboScreenType.Items.Clear();
            foreach (ProfileScreenType TheType in TheProfileScreenTypeGroup.ProfileScreenTypes)
            {
                cboScreenType.Items.Add(TheType.Name);
            }
            m_Loading = false;
            ShowCurrentState();
        }

        /// <summary>
        /// Shows the original screen again, or none when there was none.
        /// </summary>
        public void RestoreState()
        {
            if (m_oProfileScreenOriginal != null)
            {
                // The original ProfileScreen object carries its own FormState, so its window
                // settings come back with it.
                m_oScoreboard.EnableProfileScreen(m_oProfileScreenOriginal);
            }
            else
            {
                m_oScoreboard.DisableProfileScreenTypeGroup(m_oProfileScreenTypeGroup);
            }
            // The controls are updated with m_Loading set, so restoring raises no
            // ProfileScreenChanged.
            ShowCurrentState();
        }

        public void UseCurrentStateForRestore()
        {
            m_oProfileScreenOriginal = CurrentProfileScreen;
        }

        public void ClearProfileScreenOriginal()
        {
            m_oProfileScreenOriginal = null;
        }

        public void InsertProfileScreenOriginal(ProfileScreen TheProfileScreen)
        {
            m_oProfileScreenOriginal = TheProfileScreen;
        }

        private ProfileScreen CurrentProfileScreen
        {
            get
            {
                // Null before LoadState has given the row a scoreboard.
                return m_oScoreboard == null ? null : m_oScoreboard.GetEnabledProfileScreen(m_oProfileScreenTypeGroup);
            }
        }

        private ProfileScreenType SelectedProfileScreenType
        {
            get
            {
                // With no selection SelectedIndex is -1; Math.Max turns that into 0, the group's
                // first type.
                return m_oProfileScreenTypeGroup.ProfileScreenTypes[Math.Max(cboScreenType.SelectedIndex, 0)];
            }
        }

        /// <summary>
        /// The controls follow the profile: the shown screen's design, or the first design when
        /// none is shown.
        /// </summary>
        private void ShowCurrentState()
        {
            ProfileScreen TheScreen = CurrentProfileScreen;

            m_Loading = true;
            chkEnabled.Checked = TheScreen != null;
            // IndexOf compares by reference against the group's array, which has the dropdown's
            // order.
            cboScreenType.SelectedIndex = TheScreen == null ? 0 : Array.IndexOf(m_oProfileScreenTypeGroup.ProfileScreenTypes, TheScreen.ProfileScreenType);
            m_Loading = false;
            // Runs after the checkbox is set, since the button's state depends on it.
            UpdateEnabled();
        }

        private void UpdateEnabled()
        {
            chkEnabled.Enabled = m_oWizard == null;
            cboScreenType.Enabled = m_oWizard == null;
            // The button needs a shown screen, because the wizard edits that screen.
            btnSizePosition.Enabled = m_oWizard == null && chkEnabled.Checked;
        }

        private void ArrangeControls()
        {
            cboScreenType.Location = new Point(chkEnabled.Right + SPACING, 0);
            btnSizePosition.Location = new Point(cboScreenType.Right + SPACING, 0);
        }

        private void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            bool NewEnabled = chkEnabled.Checked;
            bool Cancel = false;

            // Changes made by ShowCurrentState or LoadState stop here.
            if (m_Loading)
            {
                return;
            }
            ScreenEnabledChanging?.Invoke(this, NewEnabled, ref Cancel);
            if (Cancel)
            {
                // ShowCurrentState puts the checkbox back to match the profile without firing this
                // handler again.
                ShowCurrentState();
                return;
            }
            if (NewEnabled)
            {
                // The design picked in the dropdown decides which screen is enabled.
                m_oScoreboard.EnableProfileScreen(m_oScoreboard.GetSavedOrDefaultProfileScreenForScreenType(SelectedProfileScreenType));
            }
            else
            {
                m_oScoreboard.DisableProfileScreenTypeGroup(m_oProfileScreenTypeGroup);
            }
            UpdateEnabled();
            // Add when the box was ticked, Remove when it was cleared.
            ProfileScreenChanged?.Invoke(this, new ProfileScreenSelector.ProfileScreenChangedEventArgs(NewEnabled ? ProfileScreenSelector.ProfileScreenChangeTypeEnum.Add : ProfileScreenSelector.ProfileScreenChangeTypeEnum.Remove));
        }

        private void cboScreenType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While unticked, a new design only changes the dropdown; it is used when the box is
            // next ticked.
            if (m_Loading || !chkEnabled.Checked)
            {
                return;
            }
            // Enabling the newly picked screen type swaps the group's shown screen.
            m_oScoreboard.EnableProfileScreen(m_oScoreboard.GetSavedOrDefaultProfileScreenForScreenType(SelectedProfileScreenType));
            ProfileScreenChanged?.Invoke(this, new ProfileScreenSelector.ProfileScreenChangedEventArgs(ProfileScreenSelector.ProfileScreenChangeTypeEnum.Edit));
        }

        /// <summary>
        /// Opens the size and position wizard for the shown screen; the row is locked until it
        /// closes.
        /// </summary>
        private void btnSizePosition_Click(object sender, EventArgs e)
        {
            ProfileScreen TheScreen = CurrentProfileScreen;

            // The button is disabled without a screen, but the profile may have changed since.
            if (TheScreen == null)
            {
                return;
            }
            m_oWizard = new frmProfileScreenWizard(TheScreen);
            // Both handlers are removed again in Wizard_FormClosed.
            m_oWizard.PositionUsingCoordinatesSelecting += Wizard_PositionUsingCoordinatesSelecting;
            m_oWizard.FormClosed += Wizard_FormClosed;
            // m_Loading is not needed here; setting m_oWizard first is what makes UpdateEnabled
            // lock the row.
            UpdateEnabled();
            // Show with an owner is not modal, so this returns at once and the rest happens in
            // Wizard_FormClosed.
            m_oWizard.Show(FindForm());
            SizePositionWizardVisibleChanged?.Invoke(this, true);
        }

        private void Wizard_PositionUsingCoordinatesSelecting(frmProfileScreenWizard sender, ProfileScreenSelector.PositionUsingCoordinatesSelectingEventArgs e)
        {
            // The same args object is passed on, so a Cancel set by an outer handler reaches the
            // wizard.
            PositionUsingCoordinatesSelecting?.Invoke(this, e);
        }

        private void Wizard_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Read before m_oWizard is cleared; only the wizard's OK button sets DialogResult.OK.
            bool Applied = m_oWizard.DialogResult == DialogResult.OK;

            m_oWizard.PositionUsingCoordinatesSelecting -= Wizard_PositionUsingCoordinatesSelecting;
            m_oWizard.FormClosed -= Wizard_FormClosed;
            // Cleared before UpdateEnabled so the row unlocks.
            m_oWizard = null;
            UpdateEnabled();
            SizePositionWizardVisibleChanged?.Invoke(this, false);
            if (Applied)
            {
                // Edit is raised only when OK applied the new size and position.
                ProfileScreenChanged?.Invoke(this, new ProfileScreenSelector.ProfileScreenChangedEventArgs(ProfileScreenSelector.ProfileScreenChangeTypeEnum.Edit));
            }
        }

        private void ProfileScreenSelectorScreenTypeGroup_Disposed(object sender, EventArgs e)
        {
            if (m_oWizard != null)
            {
                // Closing raises FormClosed, so Wizard_FormClosed still runs and raises the
                // visibility event with false.
                m_oWizard.Close();
            }
            // A ToolTip is a component, not a child control, so it is not disposed with the row's
            // controls.
            ttDescription.Dispose();
        }
    }
}
