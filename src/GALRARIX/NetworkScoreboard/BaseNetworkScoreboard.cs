using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;
using Microsoft.Win32;

namespace GALRARIX.NetworkScoreboard
{
    /// <summary>
    /// A scoreboard whose screens come from a profile: the list of screens to show, each with its
    /// window state, saved under ProfileRegistryParentKey\ProfileRegistryKeyPath. Without a saved
    /// profile the default profile is built from GetProfileScreenTypeGroupIdsForDefaultProfile.
    /// </summary>
    public abstract class BaseNetworkScoreboard : BaseScoreboard
    {
        /// <summary>
        /// How this process runs; only a scoreboard on its own (Standalone) exists here.
        /// </summary>
        public enum LaunchModeEnum
        {
            Standalone
        }

        public delegate void ProfileScreenTypeGroupDisabledForOptionsRestoreEventHandler(BaseNetworkScoreboard sender, ProfileScreenTypeGroup TheProfileScreenTypeGroup, ProfileScreenType ProfileScreenTypeToEnableIfNoScreens);
        /// <summary>
        /// Tells an open Options window that the scoreboard switched a whole group off, so that
        /// its Cancel does not bring the group back.
        /// </summary>
        public event ProfileScreenTypeGroupDisabledForOptionsRestoreEventHandler ProfileScreenTypeGroupDisabledForOptionsRestore;

        private ProfileScreenTypeGroupList m_oProfileScreenTypeGroups;
        private List<ProfileScreen> m_oProfileScreens = new List<ProfileScreen>();
        private bool m_ProfileLoaded;
        private bool m_ScreensLaunched;

        protected abstract ProfileScreenTypeGroupList GetProfileScreenTypeGroups();

        /// <summary>
        /// The ids of the screen types shown when no profile is saved.
        /// </summary>
        protected abstract string[] GetProfileScreenTypeGroupIdsForDefaultProfile();

        protected abstract RegistryKey ProfileRegistryParentKey { get; }

        protected abstract string ProfileRegistryKeyPath { get; }

        /// <summary>
        /// The options a scoreboard on the network would share with the others.
        /// </summary>
        protected abstract IBaseOptionStructure ScoreboardOptions { get; }

        /// <summary>
        /// Called after options received from the network were loaded into ScoreboardOptions.
        /// </summary>
        protected virtual void ScoreboardOptionsReceived()
        {
        }

        /// <summary>
        /// The derived scoreboard's work once its screens are shown (end of PostIntroLaunch).
        /// </summary>
        protected virtual void ScoreboardLaunched()
        {
        }

        protected LaunchModeEnum LaunchMode
        {
            get
            {
                return LaunchModeEnum.Standalone;
            }
        }

        /// <summary>
        /// GetProfileScreenTypeGroups' answer, asked once: callers compare groups by reference.
        /// </summary>
        public ProfileScreenTypeGroupList ProfileScreenTypeGroups
        {
            get
            {
                if (m_oProfileScreenTypeGroups == null)
                {
                    m_oProfileScreenTypeGroups = GetProfileScreenTypeGroups();
                }
                return m_oProfileScreenTypeGroups;
            }
        }

        /// <summary>
        /// The program name as a registry key name (no backslash).
        /// </summary>
        protected string ProgramNameRegistry
        {
            get
            {
                return ProgramName.Replace("\\", " ");
            }
        }

        /// <summary>
        /// Loads the profile and shows its enabled screens; false when no screen could be shown.
        /// </summary>
        protected bool PostIntroLaunch()
        {
            LoadProfile();
            m_ScreensLaunched = true;
            foreach (ProfileScreen TheScreen in m_oProfileScreens.ToArray())
            {
                if (TheScreen.Enabled)
                {
                    OpenProfileScreenForm(TheScreen);
                }
            }
            if (!m_oProfileScreens.Exists(TheScreen => TheScreen.Form != null))
            {
                return false;
            }
            ScoreboardLaunched();
            return true;
        }

        /// <summary>
        /// Reads the saved profile; when none is saved, builds the default profile and saves it.
        /// Saved screens of a type the scoreboard no longer has are left out.
        /// </summary>
        internal void LoadProfile()
        {
            ProfileStorage TheStorage = new ProfileStorage();

            m_oProfileScreens = new List<ProfileScreen>();
            m_ProfileLoaded = true;
            if (new OptionStorageRegistry.ParentKeyKeyPath(ProfileRegistryParentKey, ProfileRegistryKeyPath).LoadOptions(TheStorage))
            {
                foreach (ProfileScreenStorage TheScreenStorage in TheStorage.Screens)
                {
                    ProfileScreenType TheType = ProfileScreenTypeGroups.GetProfileScreenTypeById(TheScreenStorage.ScreenTypeId.Value);
                    if (TheType != null)
                    {
                        m_oProfileScreens.Add(TheScreenStorage.ToProfileScreen(TheType));
                    }
                }
                return;
            }
            foreach (string TheId in GetProfileScreenTypeGroupIdsForDefaultProfile())
            {
                ProfileScreenType TheType = ProfileScreenTypeGroups.GetProfileScreenTypeById(TheId);
                if (TheType != null)
                {
                    ProfileScreen TheScreen = new ProfileScreen(TheType);
                    TheScreen.Enabled = true;
                    m_oProfileScreens.Add(TheScreen);
                }
            }
            SaveProfile();
        }

        /// <summary>
        /// Saves the profile with the current window states of the open screens.
        /// </summary>
        protected void SaveProfile()
        {
            ProfileStorage TheStorage = new ProfileStorage();

            // Before the profile is loaded there is nothing to save, and an empty save would wipe
            // the saved profile.
            if (!m_ProfileLoaded)
            {
                return;
            }
            foreach (ProfileScreen TheScreen in m_oProfileScreens)
            {
                if (TheScreen.Form != null)
                {
                    TheScreen.Form.RecordFormState();
                }
                TheStorage.Screens.Add(ProfileScreenStorage.FromProfileScreen(TheScreen));
            }
            new OptionStorageRegistry.ParentKeyKeyPath(ProfileRegistryParentKey, ProfileRegistryKeyPath).SaveOptions(TheStorage);
        }

        /// <summary>
        /// Replaces every screen of the profile: the open screens close, the new enabled ones open
        /// (once the screens were launched) and the profile is saved. Unknown type ids are left out.
        /// </summary>
        protected void ReplaceCurrentProfile(ReplaceProfileScreenList NewProfileScreens)
        {
            List<ProfileScreen> TheNewScreens = new List<ProfileScreen>();

            foreach (ReplaceProfileScreen TheReplaceScreen in NewProfileScreens)
            {
                ProfileScreenType TheType = ProfileScreenTypeGroups.GetProfileScreenTypeById(TheReplaceScreen.ScreenTypeId);
                if (TheType == null)
                {
                    continue;
                }
                ProfileScreen TheScreen = new ProfileScreen(TheType);
                TheScreen.Enabled = TheReplaceScreen.Enabled;
                TheScreen.FormState.Mode = TheReplaceScreen.FormStateMode;
                TheScreen.FormState.Bounds = TheReplaceScreen.CurrentBounds;
                TheScreen.FormState.IsMaximized = TheReplaceScreen.IsMaximized;
                TheScreen.FormState.IsFullScreen = TheReplaceScreen.IsFullScreen;
                TheNewScreens.Add(TheScreen);
            }
            CloseProfileScreenForms();
            m_oProfileScreens = TheNewScreens;
            m_ProfileLoaded = true;
            if (m_ScreensLaunched)
            {
                foreach (ProfileScreen TheScreen in TheNewScreens)
                {
                    if (TheScreen.Enabled)
                    {
                        OpenProfileScreenForm(TheScreen);
                    }
                }
            }
            SaveProfile();
        }

        /// <summary>
        /// True when the profile shows a screen of that group.
        /// </summary>
        protected bool IsProfileScreenTypeGroupEnabled(ProfileScreenTypeGroup TheProfileScreenTypeGroup)
        {
            return GetEnabledProfileScreen(TheProfileScreenTypeGroup) != null;
        }

        /// <summary>
        /// True when a shown screen is placed by coordinates.
        /// </summary>
        protected bool IsPositionScreensUsingCoordinatesEnabled()
        {
            return m_oProfileScreens.Exists(TheScreen => TheScreen.Enabled && TheScreen.FormState.Mode == FormState.FormStateModeEnum.Coordinates);
        }

        /// <summary>
        /// Turns every screen placed by coordinates into an ordinary window at the same place,
        /// and saves the profile when SaveProfileAfter is set.
        /// </summary>
        protected void DisablePositionScreensUsingCoordinates(bool SaveProfileAfter)
        {
            foreach (ProfileScreen TheScreen in m_oProfileScreens)
            {
                if (TheScreen.FormState.Mode != FormState.FormStateModeEnum.Coordinates)
                {
                    continue;
                }
                TheScreen.FormState.Mode = FormState.FormStateModeEnum.Interactive;
                if (TheScreen.Form != null)
                {
                    TheScreen.Form.ApplyFormState(TheScreen.FormState);
                }
            }
            if (SaveProfileAfter)
            {
                SaveProfile();
            }
        }

        /// <summary>
        /// Would send ScoreboardOptions to the other scoreboards on the network; a Standalone
        /// scoreboard has none.
        /// </summary>
        protected void ScoreboardOptionsSend()
        {
        }

        /// <summary>
        /// Gives every file option of the structure the full path of its file on this computer.
        /// </summary>
        protected void PopulateLocalFilePathsForOptions(IBaseOptionStructure TheOptions)
        {
            foreach (FileOption TheFile in FileOption.GetFilesFromOptionsStructure(TheOptions))
            {
                if (TheFile.Value != "")
                {
                    TheFile.LocalFilePath = Path.GetFullPath(TheFile.UseFilePath);
                }
            }
        }

        /// <summary>
        /// The shown screen of the group, or null.
        /// </summary>
        internal ProfileScreen GetEnabledProfileScreen(ProfileScreenTypeGroup TheProfileScreenTypeGroup)
        {
            return m_oProfileScreens.Find(TheScreen => TheScreen.Enabled && TheScreen.ProfileScreenType.ProfileScreenTypeGroup == TheProfileScreenTypeGroup);
        }

        /// <summary>
        /// The profile's screen of that type, shown or not, or else a new one in its default place.
        /// </summary>
        internal ProfileScreen GetSavedOrDefaultProfileScreenForScreenType(ProfileScreenType TheProfileScreenType)
        {
            return m_oProfileScreens.Find(TheScreen => TheScreen.ProfileScreenType == TheProfileScreenType) ?? new ProfileScreen(TheProfileScreenType);
        }

        /// <summary>
        /// Shows the screen in place of its group's current one, adding it to the profile if new.
        /// </summary>
        internal void EnableProfileScreen(ProfileScreen TheProfileScreen)
        {
            ProfileScreen TheCurrentScreen = GetEnabledProfileScreen(TheProfileScreen.ProfileScreenType.ProfileScreenTypeGroup);

            if (TheCurrentScreen == TheProfileScreen)
            {
                return;
            }
            if (TheCurrentScreen != null)
            {
                DisableProfileScreen(TheCurrentScreen);
            }
            if (!m_oProfileScreens.Contains(TheProfileScreen))
            {
                m_oProfileScreens.Add(TheProfileScreen);
            }
            TheProfileScreen.Enabled = true;
            if (m_ScreensLaunched)
            {
                OpenProfileScreenForm(TheProfileScreen);
            }
        }

        /// <summary>
        /// Stops showing the group's screen; it stays in the profile.
        /// </summary>
        internal void DisableProfileScreenTypeGroup(ProfileScreenTypeGroup TheProfileScreenTypeGroup)
        {
            ProfileScreen TheCurrentScreen = GetEnabledProfileScreen(TheProfileScreenTypeGroup);

            if (TheCurrentScreen != null)
            {
                DisableProfileScreen(TheCurrentScreen);
            }
        }

        /// <summary>
        /// Creates the form that shows a screen of this type. The form type's constructor takes
        /// the scoreboard.
        /// </summary>
        protected virtual BaseScoreboardForm CreateProfileScreenForm(ProfileScreenType TheProfileScreenType)
        {
            return (BaseScoreboardForm)Activator.CreateInstance(TheProfileScreenType.FormType, new object[] { this });
        }

        /// <summary>
        /// Closes the screens and saves the profile with their window states.
        /// </summary>
        protected override void CloseScoreboard()
        {
            CloseProfileScreenForms();
            SaveProfile();
            base.CloseScoreboard();
        }

        private void OpenProfileScreenForm(ProfileScreen TheProfileScreen)
        {
            BaseScoreboardForm TheForm = CreateProfileScreenForm(TheProfileScreen.ProfileScreenType);

            TheProfileScreen.Form = TheForm;
            TheForm.ApplyFormState(TheProfileScreen.FormState);
            TheForm.Show();
        }

        private void DisableProfileScreen(ProfileScreen TheProfileScreen)
        {
            TheProfileScreen.Enabled = false;
            CloseProfileScreenForm(TheProfileScreen);
        }

        private void CloseProfileScreenForms()
        {
            foreach (ProfileScreen TheScreen in m_oProfileScreens)
            {
                CloseProfileScreenForm(TheScreen);
            }
        }

        /// <summary>
        /// The form records its window state as it closes; IsClosing keeps it from asking to close
        /// the scoreboard.
        /// </summary>
        private static void CloseProfileScreenForm(ProfileScreen TheProfileScreen)
        {
            BaseScoreboardForm TheForm = TheProfileScreen.Form;

            if (TheForm == null)
            {
                return;
            }
            TheForm.IsClosing = true;
            TheForm.Close();
            TheProfileScreen.Form = null;
        }

        /// <summary>
        /// The saved form of a profile.
        /// </summary>
        private class ProfileStorage : BaseOptionObject
        {
            public BaseOptionList<ProfileScreenStorage> Screens = new BaseOptionList<ProfileScreenStorage>();
        }

        /// <summary>
        /// The saved form of one profile screen.
        /// </summary>
        private class ProfileScreenStorage : BaseOptionObject
        {
            public StringOption ScreenTypeId = new StringOption();
            public BooleanOption Enabled = new BooleanOption(false);
            public EnumOption<FormState.FormStateModeEnum> FormStateMode = new EnumOption<FormState.FormStateModeEnum>(FormState.FormStateModeEnum.Interactive);
            public IntegerOption Left = new IntegerOption(0);
            public IntegerOption Top = new IntegerOption(0);
            public IntegerOption Width = new IntegerOption(0);
            public IntegerOption Height = new IntegerOption(0);
            public BooleanOption IsMaximized = new BooleanOption(false);
            public BooleanOption IsFullScreen = new BooleanOption(false);

            public static ProfileScreenStorage FromProfileScreen(ProfileScreen TheScreen)
            {
                ProfileScreenStorage output = new ProfileScreenStorage();
                output.ScreenTypeId.Value = TheScreen.ProfileScreenType.Id;
                output.Enabled.Value = TheScreen.Enabled;
                output.FormStateMode.Value = TheScreen.FormState.Mode;
                output.Left.Value = TheScreen.FormState.Bounds.Left;
                output.Top.Value = TheScreen.FormState.Bounds.Top;
                output.Width.Value = TheScreen.FormState.Bounds.Width;
                output.Height.Value = TheScreen.FormState.Bounds.Height;
                output.IsMaximized.Value = TheScreen.FormState.IsMaximized;
                output.IsFullScreen.Value = TheScreen.FormState.IsFullScreen;
                return output;
            }

            public ProfileScreen ToProfileScreen(ProfileScreenType TheType)
            {
                ProfileScreen output = new ProfileScreen(TheType);
                output.Enabled = Enabled.Value;
                output.FormState.Mode = FormStateMode.Value;
                output.FormState.Bounds = new Rectangle(Left.Value, Top.Value, Width.Value, Height.Value);
                output.FormState.IsMaximized = IsMaximized.Value;
                output.FormState.IsFullScreen = IsFullScreen.Value;
                return output;
            }
        }
    }
}
