/*
 * Drives the options dialog, and the option objects behind it, inside a program started by
 * TestProgram. Each dialog test builds a working ScoreboardOptions and opens frmOptions on it
 * through ShowDialog, with callbacks for apply and close. It then sets the form's controls
 * directly and asserts what reaches the working copy, the scoreboard's screens and the form
 * itself. A tab page is selected and the message loop pumped with Application.DoEvents before its
 * controls are used, and AllControls searches nested controls for the screen check boxes. Two
 * tests work without the dialog open at first: one moves a team file with its logo, the other
 * seeds the earlier version's registry values and answers the first-run questions.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.NetworkScoreboard;
using GALRARIX.OptionsModular;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    public class OptionsDialogTests
    {
        /// <summary>
        /// Sets every property the form is given before ShowAndExecute: the working options, fresh
        /// non-saved options, the running scoreboard and a new banner config. ShowAndExecute
        /// returns with the form still open, so the caller can go on driving it. In these tests
        /// WhileOpen runs once per Apply and not on Cancel, and AfterClose runs when OK closes the
        /// form.
        /// </summary>
        private static frmOptions ShowDialog(BasketballScoreboardPro TheScoreboard, ScoreboardOptions TheWorkingOptions, frmOptions.ExecuteDelegate WhileOpen, frmOptions.ExecuteDelegate AfterClose)
        {
            frmOptions TheForm = new frmOptions();
            TheForm.Options = TheWorkingOptions;
            TheForm.NonSavedOptions = new NonSavedOptions();
            TheForm.Scoreboard = TheScoreboard;
            TheForm.ScoreBannerConfig = new GALRARIX.ScoreBanner.ScoreBannerConfig();
            TheForm.ShowAndExecute(new FormWrapper(null), WhileOpen, AfterClose);
            return TheForm;
        }

        /// <summary>
        /// Apply and OK hand the edited working copy back; of the timeouts' two buttons only the
        /// option's is checked, and checking the other one stores its value.
        /// </summary>
        [Fact]
        public void ApplyAndOkHandTheEditedWorkingCopyBack()
        {
            TestProgram.Run(null, TheScoreboard =>
            {
                ScoreboardOptions TheWorkingOptions = new ScoreboardOptions();
                // Starting from TimeoutsTaken lets the two asserts below show that the dialog
                // copies the option into its radio buttons.
                TheWorkingOptions.TimeoutsDisplayMode.Value = ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken;
                int TheApplyCount = 0;
                bool TheClosed = false;
                frmOptions TheForm = ShowDialog(TheScoreboard, TheWorkingOptions, () => TheApplyCount++, () => TheClosed = true);
                Assert.True(TheForm.rbTimeoutsDisplayModeTimeoutsTaken.Checked);
                Assert.False(TheForm.rbTimeoutsDisplayModeTimeoutsLeft.Checked);

                // Edits go through the controls only; the working copy must not change until Apply
                // copies them across.
                TheForm.tsTextScore.Text = "PTS";
                TheForm.tsPeriodLength.Time = TimeSpan.FromMinutes(12);
                TheForm.rbTimeoutsDisplayModeTimeoutsLeft.Checked = true;
                TheForm.btnApply.PerformClick();
                // Apply ran WhileOpen exactly once, and the three edits are now in the working
                // copy.
                Assert.Equal(1, TheApplyCount);
                Assert.Equal("PTS", TheWorkingOptions.TextScore.Value);
                Assert.Equal(TimeSpan.FromMinutes(12), TheWorkingOptions.TimePeriodLength.Value);
                Assert.Equal(ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft, TheWorkingOptions.TimeoutsDisplayMode.Value);
                // The two timeout buttons act as one group: checking TimeoutsLeft cleared
                // TimeoutsTaken.
                Assert.False(TheForm.rbTimeoutsDisplayModeTimeoutsTaken.Checked);

                // OK runs AfterClose, leaves DialogResult.OK and disposes the form.
                TheForm.btnOk.PerformClick();
                Assert.True(TheClosed);
                Assert.Equal(DialogResult.OK, TheForm.DialogResult);
                Assert.True(TheForm.IsDisposed);
            });
        }

        /// <summary>
        /// Unchecking a screen takes effect on the scoreboard at once, before any Apply; Cancel
        /// must restore that group's enabled screen and must not run the apply callback.
        /// </summary>
        [Fact]
        public void CancelPutsTheScreensBackAndDropsTheEdits()
        {
            TestProgram.Run(null, TheScoreboard =>
            {
                // The first group of the default profile; the Null assert below confirms that the
                // first check box in the selector belongs to it.
                ProfileScreenTypeGroup TheGroup = TheScoreboard.ProfileScreenTypeGroups.ProfileScreenTypeGroups.First();
                bool TheApplied = false;
                frmOptions TheForm = ShowDialog(TheScoreboard, new ScoreboardOptions(), () => TheApplied = true, null);

                TheForm.tcTabs.SelectedTab = TheForm.tabScreenConfiguration;
                Application.DoEvents();
                AllControls(TheForm.pssScreens).OfType<CheckBox>().First().Checked = false;
                Assert.Null(TheScoreboard.GetEnabledProfileScreen(TheGroup));

                TheForm.btnCancel.PerformClick();
                Assert.NotNull(TheScoreboard.GetEnabledProfileScreen(TheGroup));
                Assert.False(TheApplied);
            });
        }

        /// <summary>
        /// The dialog opened from a screen switches that screen off and stays open; once it
        /// closes, another screen has the keyboard for the next F2.
        /// </summary>
        [Fact]
        public void SwitchingOffTheScreenTheDialogWasOpenedFromLeavesTheDialogOpen()
        {
            // Three steps, one per timer tick. The first repeats until the shot clock screen holds
            // the focus. The second opens the options from that screen. The third repeats until
            // some scoreboard form holds the focus again.
            TestProgram.RunSteps(null,
                TheScoreboard =>
                {
                    frmShotClockPortrait TheScreen = Application.OpenForms.OfType<frmShotClockPortrait>().Single();
                    TheScreen.Focus();
                    return TheScreen.ContainsFocus;
                },
                TheScoreboard =>
                {
                    frmShotClockPortrait TheScreen = Application.OpenForms.OfType<frmShotClockPortrait>().Single();
                    // The screen is passed as the form the dialog is opened from.
                    TheScoreboard.ShowOptions(new FormWrapper(TheScreen));
                    frmOptions TheForm = Application.OpenForms.OfType<frmOptions>().Single();
                    // The dialog is not owned by the screen, so disposing the screen on Apply
                    // cannot take the dialog down with it.
                    Assert.Empty(TheScreen.OwnedForms);
                    TheForm.tcTabs.SelectedTab = TheForm.tabScreenConfiguration;
                    Application.DoEvents();
                    // Each check box carries its group's name, which is how the shot clock screen
                    // is picked here.
                    AllControls(TheForm.pssScreens).OfType<CheckBox>().Single(c => c.Text == "Shot Clock Screen 1").Checked = false;
                    TheForm.btnApply.PerformClick();
                    // Apply has already closed the screen while the dialog itself stays visible.
                    Assert.True(TheScreen.IsDisposed);
                    Assert.True(TheForm.Visible);
                    TheForm.btnOk.PerformClick();
                    return true;
                },
                TheScoreboard => Application.OpenForms.OfType<GALRARIX.Scoreboard.BaseScoreboardForm>().Any(TheScreen => TheScreen.ContainsFocus));
        }

        /// <summary>
        /// Resetting all keys gives Timeout 1 back its default B, even though a video queue holds B
        /// at that moment; the queue loses its trigger key.
        /// </summary>
        [Fact]
        public void ResetAllKeysTakesADefaultKeyBackFromAVideoQueue()
        {
            TestProgram.Run(null, TheScoreboard =>
            {
                ScoreboardOptions TheWorkingOptions = new ScoreboardOptions();
                // F7 is set here so that the reset has to change Timeout 1.
                TheWorkingOptions.KeyTimeout1.Value = Keys.F7;
                VideoPlayerOptionVideoQueue TheQueue = new VideoPlayerOptionVideoQueue();
                TheWorkingOptions.VideoPlayer.VideoQueues.Add(TheQueue);
                TheQueue.TriggerKey.Value = Keys.B;
                frmOptions TheForm = ShowDialog(TheScoreboard, TheWorkingOptions, null, null);

                TheForm.tcTabs.SelectedTab = TheForm.tabKeys;
                Application.DoEvents();
                TheForm.btnKeysReset.PerformClick();
                Assert.Equal(Keys.B, TheWorkingOptions.KeyTimeout1.Value);
                // The reset shows in the key control as well as in the working copy.
                Assert.Equal(Keys.B, TheForm.ksTimeout1.KeyCode);
                Assert.Equal(Keys.None, TheQueue.TriggerKey.Value);

                // The printed list shows the keys as they are now: a short page leaves the rest for
                // the next page, a long one takes them all. (Drawn without a printer.)
                using (PrintDocument TheDocument = (PrintDocument)typeof(frmOptions).GetMethod("CreateKeysPrintDocument", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(TheForm, null))
                using (Bitmap ThePage = new Bitmap(850, 1100))
                using (Graphics TheGraphics = Graphics.FromImage(ThePage))
                {
                    // OnPrintPage is protected on PrintDocument, so it is reached by reflection.
                    // Each args object has a margin box of 750 wide on an 850 by 1100 page: 200
                    // high for the short page and 1000 high for the long one.
                    MethodInfo TheOnPrintPage = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
                    PrintPageEventArgs TheShortPage = new PrintPageEventArgs(TheGraphics, new Rectangle(50, 50, 750, 200), new Rectangle(0, 0, 850, 1100), null);
                    PrintPageEventArgs TheLongPage = new PrintPageEventArgs(TheGraphics, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null);
                    TheOnPrintPage.Invoke(TheDocument, new object[] { TheShortPage });
                    TheOnPrintPage.Invoke(TheDocument, new object[] { TheLongPage });
                    // The page handler reports through HasMorePages whether the key list still has
                    // lines left to draw.
                    Assert.True(TheShortPage.HasMorePages);
                    Assert.False(TheLongPage.HasMorePages);
                }
                // The dialog was never closed by a button, so it is disposed here.
                TheForm.Dispose();
            });
        }

        /// <summary>
        /// A team file carries its logo's bytes. Extracting into a folder that already holds a file
        /// of that name picks a new name, and the Logo option points at whichever file was written.
        /// </summary>
        [Fact]
        public void ATeamFileCarriesItsLogoToAnotherFolder()
        {
            // A folder with a Guid name keeps the test's files apart; the finally block deletes it
            // with everything inside.
            string TheFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(TheFolder);
            try
            {
                File.WriteAllBytes(Path.Combine(TheFolder, "logo.png"), new byte[] { 1, 2, 3 });
                TeamOptionsExport TheExport = new TeamOptionsExport();
                TheExport.Options.Name.Value = "LIONS";
                TheExport.Options.Logo.Value = Path.Combine(TheFolder, "logo.png");
                TheExport.Options.Roster.Players.Add(new RosterPlayer());
                TheExport.Options.Roster.Players[0].PlayerName.Value = "Player 1";
                // The logo path and the roster player are both saved into lions.team.
                TheExport.SaveToFile(Path.Combine(TheFolder, "lions.team"));

                TeamOptionsExport TheImport = new TeamOptionsExport();
                TheImport.LoadFromFile(Path.Combine(TheFolder, "lions.team"));
                // First extraction: the Imported folder has no logo.png yet, so the file keeps its
                // name.
                TheImport.ExtractFiles(Path.Combine(TheFolder, "Imported"));
                TeamOptionsExport TheSecondImport = new TeamOptionsExport();
                TheSecondImport.LoadFromFile(Path.Combine(TheFolder, "lions.team"));
                // Second extraction into the same folder: logo.png exists, so this copy becomes
                // "logo (2).png".
                TheSecondImport.ExtractFiles(Path.Combine(TheFolder, "Imported"));

                Assert.Equal("LIONS", TheImport.Options.Name.Value);
                Assert.Equal("Player 1", TheImport.Options.Roster.Players[0].PlayerName.Value);
                Assert.Equal(Path.Combine(TheFolder, "Imported", "logo.png"), TheImport.Options.Logo.Value);
                Assert.Equal(Path.Combine(TheFolder, "Imported", "logo (2).png"), TheSecondImport.Options.Logo.Value);
                // The renamed copy still holds the original bytes.
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(TheSecondImport.Options.Logo.Value));

                File.WriteAllText(Path.Combine(TheFolder, "other.team"), "not a team");
                // A file that is not a team file throws InvalidDataException instead of loading.
                Assert.Throws<InvalidDataException>(() => new TeamOptionsExport().LoadFromFile(Path.Combine(TheFolder, "other.team")));
            }
            finally
            {
                Directory.Delete(TheFolder, true);
            }
        }

        /// <summary>
        /// The first run offers the earlier version's settings: a few v2 values saved the way v2
        /// saved them come into the options (a number saved under a name that a colour and a text
        /// share is the colour's), and the options dialog opens to review them; a team renamed
        /// there and OK show on the display screen and are saved. Every question is answered Yes.
        /// </summary>
        [Fact]
        public void FirstRunImportsV2SettingsAndOkShowsAndSavesThem()
        {
            const string V2KeyPath = "Software\\VB and VBA Program Settings\\Basketball Scoreboard Pro";
            // Every value is written as a string, the way the earlier version stored them: colours
            // as ARGB numbers, the period length as hh:mm:ss, and the key as its Keys number.
            using (Microsoft.Win32.RegistryKey TheV2Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(V2KeyPath + "\\Options"))
            {
                TheV2Key.SetValue("TeamNameHome", "EAGLES");
                TheV2Key.SetValue("Text", Color.Red.ToArgb().ToString());
                TheV2Key.SetValue("PeriodLength", "00:12:00");
                TheV2Key.SetValue("HomeScorePlus1", ((int)Keys.F4).ToString());
                // "ShotClock" names both a colour and a text; the saved-options check below
                // expects the number to become ColorShotClock while TextShotClock keeps its
                // default.
                TheV2Key.SetValue("ShotClock", Color.Yellow.ToArgb().ToString());
            }
            try
            {
                TestProgram.RunSteps((TheOptions, TheInteractiveOptions) =>
                    {
                        // FirstRunCompleted is set false, overriding TestProgram's default, so
                        // that the start takes the first-run path and offers the import.
                        TheOptions.TrackPlayerFouls.Value = false;
                        TheInteractiveOptions.FirstRunCompleted.Value = false;
                    },
                    S =>
                    {
                        // The step repeats on each tick. It answers any visible message Yes and
                        // waits until the options dialog appears. Then it renames team 2 and
                        // presses OK.
                        Form[] TheForms = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
                        // Matched by type name, since that message form's type is not referenced
                        // in this test.
                        Form TheMessage = TheForms.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                        frmOptions TheOptionsForm = TheForms.OfType<frmOptions>().FirstOrDefault();
                        if (TheMessage != null)
                        {
                            // Setting DialogResult on a modal form closes it; returning false runs
                            // the step again for the next question.
                            TheMessage.DialogResult = DialogResult.Yes;
                            return false;
                        }
                        if (TheOptionsForm == null)
                        {
                            return false;
                        }
                        TheOptionsForm.tsTeamNameTeam2.Text = "HAWKS";
                        TheOptionsForm.btnOk.PerformClick();
                        return true;
                    },
                    S =>
                    {
                        frmDisplayScreenWithPlayerFouls TheDisplay = Application.OpenForms.OfType<frmDisplayScreenWithPlayerFouls>().Single();
                        // The imported name and text colour reach the display's left team label,
                        // and the name typed into the dialog reaches the right one.
                        Assert.Equal("EAGLES", TheDisplay.lblTeamNameLeft.Text);
                        Assert.Equal(Color.Red.ToArgb(), TheDisplay.lblTeamNameLeft.ForeColor.ToArgb());
                        Assert.Equal("HAWKS", TheDisplay.lblTeamNameRight.Text);
                        ScoreboardOptions TheSaved = new ScoreboardOptions();
                        // Loading fresh options from the current version's key shows that OK saved
                        // the imported values and the edit.
                        new OptionStorageRegistry.ParentKeyKeyPathOptions(Microsoft.Win32.Registry.CurrentUser, TestProgram.KEY_PATH + "\\Options", TheSaved).Load();
                        Assert.Equal("EAGLES", TheSaved.Team1.Name.Value);
                        Assert.Equal(TimeSpan.FromMinutes(12), TheSaved.TimePeriodLength.Value);
                        Assert.Equal(Keys.F4, TheSaved.KeyTeam1ScorePlus1.Value);
                        Assert.Equal("HAWKS", TheSaved.Team2.Name.Value);
                        Assert.Equal(Color.Yellow.ToArgb(), TheSaved.ColorShotClock.Value.ToArgb());
                        Assert.Equal("Shot Clock", TheSaved.TextShotClock.Value);
                        return true;
                    });
            }
            finally
            {
                // Removes the whole earlier-version tree; false means a missing key raises no
                // error.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(V2KeyPath, false);
            }
        }

        /// <summary>
        /// Yields every descendant lazily, each control before its own children, recursing into
        /// each child in Controls order.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control TheParent)
        {
            foreach (Control TheChild in TheParent.Controls)
            {
                yield return TheChild;
                foreach (Control TheGrandChild in AllControls(TheChild))
                {
                    yield return TheGrandChild;
                }
            }
        }
    }
}
