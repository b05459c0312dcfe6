/*
 * Tests of profiles, screen windows and full screen, mostly run by starting the whole program
 * through TestProgram. Those helpers run steps on the message loop, either in one start or across
 * two starts that share the registry under TestProgram.KEY_PATH. The constants hold screen type
 * ids, and TypeOf and Shown resolve an id to its screen type and to the screen the profile
 * currently shows in that type's group. What the first run of RunTwice changes is checked after
 * the second start. FlipFullScreen is tested on a bare BaseScoreboardForm without the program.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.NetworkScoreboard;
using GALRARIX.Scoreboard;
using Microsoft.Win32;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    public class FrameworkTests
    {
        private const string CONTROL = BasketballScoreboardPro.SCREEN_TYPE_ID_CONTROL;
        private const string DISPLAY_WITH_FOULS = BasketballScoreboardPro.SCREEN_TYPE_ID_DISPLAY_WITH_PLAYER_FOULS;
        private const string DISPLAY_WITHOUT_FOULS = BasketballScoreboardPro.SCREEN_TYPE_ID_DISPLAY_WITHOUT_PLAYER_FOULS;
        private const string SHOT_CLOCK_1 = BasketballScoreboardPro.SCREEN_TYPE_ID_SHOT_CLOCK_1_PORTRAIT;
        private const string SHOT_CLOCK_2 = BasketballScoreboardPro.SCREEN_TYPE_ID_SHOT_CLOCK_2_PORTRAIT;

        private static ProfileScreenType TypeOf(BasketballScoreboardPro TheScoreboard, string Id)
        {
            // Looks up the screen type with the given id among the scoreboard's screen type
            // groups.
            return TheScoreboard.ProfileScreenTypeGroups.GetProfileScreenTypeById(Id);
        }

        // The screen the profile shows in the group of the screen type Id, or null.
        private static ProfileScreen Shown(BasketballScoreboardPro TheScoreboard, string Id)
        {
            return TheScoreboard.GetEnabledProfileScreen(TypeOf(TheScoreboard, Id).ProfileScreenTypeGroup);
        }

        /// <summary>
        /// The first start builds the default profile and saves it; the next start shows the
        /// profile the close saved instead, with its window places, and keeps the screens that
        /// were switched off in it.
        /// </summary>
        [Fact]
        public void TheNextStartShowsTheProfileTheLastOneSavedWithItsWindowStates()
        {
            // The null leaves the options unchanged; the first delegate runs in the first start
            // and the second delegate in the next start.
            TestProgram.RunTwice(null, S =>
            {
                // By default the with-fouls display and the first shot clock are shown, and the
                // second shot clock is not.
                Assert.Same(TypeOf(S, DISPLAY_WITH_FOULS), Shown(S, DISPLAY_WITH_FOULS).ProfileScreenType);
                Assert.NotNull(Shown(S, SHOT_CLOCK_1));
                Assert.Null(Shown(S, SHOT_CLOCK_2));
                Assert.NotNull(Registry.CurrentUser.OpenSubKey(TestProgram.KEY_PATH + "\\Profile"));

                // Enabling the without-fouls display takes the place of the with-fouls display in
                // their shared group, as the second start confirms.
                ProfileScreen TheScreen = S.GetSavedOrDefaultProfileScreenForScreenType(TypeOf(S, DISPLAY_WITHOUT_FOULS));
                TheScreen.FormState.Mode = FormState.FormStateModeEnum.Coordinates;
                TheScreen.FormState.Bounds = new Rectangle(10, 20, 300, 200);
                S.EnableProfileScreen(TheScreen);
                // This switches off the whole group of the first shot clock, which the next start
                // must remember.
                S.DisableProfileScreenTypeGroup(TypeOf(S, SHOT_CLOCK_1).ProfileScreenTypeGroup);
            }, S =>
            {
                ProfileScreen Loaded = Shown(S, DISPLAY_WITH_FOULS);
                Assert.Same(TypeOf(S, DISPLAY_WITHOUT_FOULS), Loaded.ProfileScreenType);
                // The licence refuses placing by coordinates: the screen is a window at that place.
                Assert.Equal(FormState.FormStateModeEnum.Interactive, Loaded.FormState.Mode);
                Assert.Equal(new Rectangle(10, 20, 300, 200), Loaded.FormState.Bounds);
                Assert.Equal(new Rectangle(10, 20, 300, 200), Loaded.Form.Bounds);
                Assert.Null(Shown(S, SHOT_CLOCK_1));
                Assert.Null(Shown(S, SHOT_CLOCK_2));
                // The replaced with-fouls screen stays in the profile, but switched off.
                Assert.False(S.GetSavedOrDefaultProfileScreenForScreenType(TypeOf(S, DISPLAY_WITH_FOULS)).Enabled);
                // Repeated lookups return the same instance, so the saved screen is not rebuilt on
                // each call.
                Assert.Same(S.GetSavedOrDefaultProfileScreenForScreenType(TypeOf(S, SHOT_CLOCK_1)), S.GetSavedOrDefaultProfileScreenForScreenType(TypeOf(S, SHOT_CLOCK_1)));
            });
        }

        /// <summary>
        /// A saved profile that shows no screen ends the program at its start.
        /// </summary>
        [Fact]
        public void AProfileWithNoScreenToShowEndsTheProgramAtItsStart()
        {
            // The profile is saved with the options, before the start.
            Assert.False(TestProgram.RunSteps((O, I) => new BasketballScoreboardPro().ReplaceProfileScreens(new ReplaceProfileScreenList { new ReplaceProfileScreen { ScreenTypeId = CONTROL, Enabled = false } })));
            // After the refused start no form of the program is left visible.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Visible);
        }

        /// <summary>
        /// Closing a screen asks first: No keeps it open; Yes closes the program from the message
        /// loop, every screen without asking again, and the screens stay in the profile.
        /// </summary>
        [Fact]
        public void ClosingAScreenAsksNoKeepsItOpenAndYesClosesEveryScreen()
        {
            // The options turn on the close confirmation before the program starts.
            TestProgram.Run((O, I) => O.ConfirmCloseScoreboard.Value = true, S =>
            {
                // Taken before any close, so the array still holds the screens after they are
                // disposed.
                Form[] TheScreens = Application.OpenForms.OfType<BaseScoreboardForm>().Where(f => f.Visible).ToArray();
                Form TheDisplay = TheScreens.OfType<frmDisplayScreenWithPlayerFouls>().Single();
                bool Asked = false;
                // WhenShown answers the confirmation, which is recognised by its title being the
                // program name.
                using (TestProgram.WhenShown(f => f.Text == S.ProgramName, f => { Asked = true; f.DialogResult = DialogResult.No; }))
                {
                    TheDisplay.Close();
                }
                Assert.True(Asked);
                Assert.False(TheDisplay.IsDisposed);

                using (TestProgram.WhenShown(f => f.Text == S.ProgramName, f => f.DialogResult = DialogResult.Yes))
                {
                    TheDisplay.Close();
                    // Closing runs from the message loop, so the test pumps until every screen has
                    // been disposed.
                    Assert.True(TestProgram.PumpUntil(() => TheScreens.All(f => f.IsDisposed)));
                }
                // Three screens were visible, and all of them closed after the single Yes.
                Assert.Equal(3, TheScreens.Length);
                // Closing the program did not remove the display screen from the profile.
                Assert.NotNull(Shown(S, DISPLAY_WITH_FOULS));
            });
        }

        /// <summary>
        /// Replacing the profile closes the old screens without closing the program, opens the new
        /// ones (unknown screen types left out) and saves it.
        /// </summary>
        [Fact]
        public void ReplacingTheProfileClosesTheOldScreensOpensTheNewAndSaves()
        {
            // The null leaves the options unchanged; each step returns true once it is finished.
            TestProgram.RunSteps(null, S =>
            {
                Form[] TheOldScreens = Application.OpenForms.OfType<BaseScoreboardForm>().Where(f => f.Visible).ToArray();
                ReplaceProfileScreenList TheList = new ReplaceProfileScreenList();
                TheList.Add(new ReplaceProfileScreen { ScreenTypeId = SHOT_CLOCK_2, Enabled = true, CurrentBounds = new Rectangle(5, 6, 320, 240) });
                TheList.Add(new ReplaceProfileScreen { ScreenTypeId = CONTROL, Enabled = true });
                TheList.Add(new ReplaceProfileScreen { ScreenTypeId = DISPLAY_WITH_FOULS, Enabled = false });
                // "gone" matches no screen type, so it is left out and nothing fails.
                TheList.Add(new ReplaceProfileScreen { ScreenTypeId = "gone", Enabled = true });

                S.ReplaceProfileScreens(TheList);

                Assert.All(TheOldScreens, f => Assert.True(f.IsDisposed));
                Assert.True(Shown(S, SHOT_CLOCK_2).Form.Visible);
                Assert.Null(Shown(S, DISPLAY_WITH_FOULS));
                Assert.Null(Shown(S, SHOT_CLOCK_1));

                // A fresh instance reads the profile back from the registry, which shows that the
                // replacement was saved.
                BasketballScoreboardPro Loaded = new BasketballScoreboardPro();
                Loaded.LoadProfile();
                Assert.Null(Shown(Loaded, DISPLAY_WITH_FOULS));
                Assert.Null(Shown(Loaded, SHOT_CLOCK_1));
                // The size comes from the list's CurrentBounds of 320 x 240.
                Assert.Equal(new Size(320, 240), Shown(Loaded, SHOT_CLOCK_2).FormState.Bounds.Size);
                return true;
            },
            // The program still runs.
            S => true);
        }

        [Fact]
        public void FlipFullScreenFillsTheScreenAndReturnsToTheWindow()
        {
            List<bool> Resizing = new List<bool>();
            using (BaseScoreboardForm TheForm = new BaseScoreboardForm())
            {
                TheForm.StartPosition = FormStartPosition.Manual;
                TheForm.Bounds = new Rectangle(30, 40, 300, 200);
                TheForm.Show();
                // Subscribed after Show, so only the flips record the code-resizing changes.
                TheForm.CodeResizingChanged += (sender, IsCodeResizing) => Resizing.Add(IsCodeResizing);

                TheForm.FlipFullScreen();
                Assert.Equal(Screen.FromControl(TheForm).Bounds, TheForm.Bounds);
                Assert.Equal(FormBorderStyle.None, TheForm.FormBorderStyle);
                TheForm.FlipFullScreen();

                Assert.Equal(new Rectangle(30, 40, 300, 200), TheForm.Bounds);
                Assert.Equal(FormBorderStyle.Sizable, TheForm.FormBorderStyle);
                // Each flip raises true while its code resizes the form and false when it is done,
                // which gives two pairs.
                Assert.Equal(new[] { true, false, true, false }, Resizing);
            }
        }
    }
}
