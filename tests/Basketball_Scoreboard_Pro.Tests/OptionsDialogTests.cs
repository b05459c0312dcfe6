using System;
using System.Collections;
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
        /// A scoreboard with only what the dialog reads: live options, the licence stand-in, the
        /// licensed features the start-up code lists (without their callbacks) and one screen
        /// (the dialog takes no OK without one).
        /// </summary>
        private static BasketballScoreboardPro NewScoreboard()
        {
            BasketballScoreboardPro TheScoreboard = new BasketballScoreboardPro();
            Type TheType = typeof(BasketballScoreboardPro);
            Type TheFeatureType = TheType.GetNestedType("LicensedFeature", BindingFlags.NonPublic);
            IList TheFeatures = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(TheFeatureType));

            foreach (BasketballScoreboardPro.LicensedFeatureTypeEnum TheFeature in new[] { BasketballScoreboardPro.LicensedFeatureTypeEnum.DataOutput, BasketballScoreboardPro.LicensedFeatureTypeEnum.Videos, BasketballScoreboardPro.LicensedFeatureTypeEnum.ScoreBanner })
            {
                TheFeatures.Add(Activator.CreateInstance(TheFeatureType, TheFeature, TheFeature.ToString(), "", 1L, null, null));
            }
            TheType.GetField("m_oLicensedFeatures", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(TheScoreboard, TheFeatures);
            TheType.GetField("m_oOptions", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(TheScoreboard, new ScoreboardOptions());
            TheType.GetField("_m_oRegistrationMain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(TheScoreboard, new GALRARIX.Registration.RegMain("Test", new long[] { 1L }, "1", ""));
            TheScoreboard.EnableProfileScreen(new ProfileScreen(TheScoreboard.ProfileScreenTypeGroups.ProfileScreenTypeGroups.First().ProfileScreenTypes[0]));
            return TheScoreboard;
        }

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

        [Fact]
        public void ApplyAndOkHandTheEditedWorkingCopyBack()
        {
            ScoreboardOptions TheWorkingOptions = new ScoreboardOptions();
            int TheApplyCount = 0;
            bool TheClosed = false;
            frmOptions TheForm = ShowDialog(NewScoreboard(), TheWorkingOptions, () => TheApplyCount++, () => TheClosed = true);

            TheForm.tsTextScore.Text = "PTS";
            TheForm.tsPeriodLength.Time = TimeSpan.FromMinutes(12);
            TheForm.btnApply.PerformClick();
            Assert.Equal(1, TheApplyCount);
            Assert.Equal("PTS", TheWorkingOptions.TextScore.Value);
            Assert.Equal(TimeSpan.FromMinutes(12), TheWorkingOptions.TimePeriodLength.Value);

            TheForm.btnOk.PerformClick();
            Assert.True(TheClosed);
            Assert.Equal(DialogResult.OK, TheForm.DialogResult);
            Assert.True(TheForm.IsDisposed);
        }

        [Fact]
        public void ALicensedFeatureTheLicenceRefusesStaysOff()
        {
            ScoreboardOptions TheWorkingOptions = new ScoreboardOptions();
            TheWorkingOptions.VideosEnabled.Value = false;
            frmOptions TheForm = ShowDialog(NewScoreboard(), TheWorkingOptions, null, null);

            TheForm.chkVideosEnabled.Checked = true;
            Assert.False(TheWorkingOptions.VideosEnabled.Value);
            Assert.False(TheForm.chkVideosEnabled.Checked);
            Assert.False(TheForm.vpsVideoPlayer.Enabled);
            TheForm.Dispose();
        }

        [Fact]
        public void CancelPutsTheScreensBackAndDropsTheEdits()
        {
            BasketballScoreboardPro TheScoreboard = NewScoreboard();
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
        }

        [Fact]
        public void ResetAllKeysTakesADefaultKeyBackFromAVideoQueue()
        {
            ScoreboardOptions TheWorkingOptions = new ScoreboardOptions();
            TheWorkingOptions.KeyTimeout1.Value = Keys.F7;
            VideoPlayerOptionVideoQueue TheQueue = new VideoPlayerOptionVideoQueue();
            TheWorkingOptions.VideoPlayer.VideoQueues.Add(TheQueue);
            TheQueue.TriggerKey.Value = Keys.B;
            frmOptions TheForm = ShowDialog(NewScoreboard(), TheWorkingOptions, null, null);

            TheForm.tcTabs.SelectedTab = TheForm.tabKeys;
            Application.DoEvents();
            TheForm.btnKeysReset.PerformClick();
            Assert.Equal(Keys.B, TheWorkingOptions.KeyTimeout1.Value);
            Assert.Equal(Keys.B, TheForm.ksTimeout1.KeyCode);
            Assert.Equal(Keys.None, TheQueue.TriggerKey.Value);

            // The printed list shows the keys as they are now: a short page leaves the rest for
            // the next page, a long one takes them all. (Drawn without a printer.)
            using (PrintDocument TheDocument = (PrintDocument)typeof(frmOptions).GetMethod("CreateKeysPrintDocument", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(TheForm, null))
            using (Bitmap ThePage = new Bitmap(850, 1100))
            using (Graphics TheGraphics = Graphics.FromImage(ThePage))
            {
                MethodInfo TheOnPrintPage = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
                PrintPageEventArgs TheShortPage = new PrintPageEventArgs(TheGraphics, new Rectangle(50, 50, 750, 200), new Rectangle(0, 0, 850, 1100), null);
                PrintPageEventArgs TheLongPage = new PrintPageEventArgs(TheGraphics, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null);
                TheOnPrintPage.Invoke(TheDocument, new object[] { TheShortPage });
                TheOnPrintPage.Invoke(TheDocument, new object[] { TheLongPage });
                Assert.True(TheShortPage.HasMorePages);
                Assert.False(TheLongPage.HasMorePages);
            }
            TheForm.Dispose();
        }

        [Fact]
        public void ATeamFileCarriesItsLogoToAnotherFolder()
        {
            string TheFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(TheFolder);
            try
            {
                File.WriteAllBytes(Path.Combine(TheFolder, "logo.png"), new byte[] { 1, 2, 3 });
                TeamOptionsExport TheExport = new TeamOptionsExport();
                TheExport.Options.Name.Value = "LIONS";
                TheExport.Options.Logo.Value = Path.Combine(TheFolder, "logo.png");
                TheExport.Options.Roster.Players.Add(new RosterPlayer());
                TheExport.Options.Roster.Players[0].PlayerName.Value = "Ann";
                TheExport.SaveToFile(Path.Combine(TheFolder, "lions.team"));

                TeamOptionsExport TheImport = new TeamOptionsExport();
                TheImport.LoadFromFile(Path.Combine(TheFolder, "lions.team"));
                TheImport.ExtractFiles(Path.Combine(TheFolder, "Imported"));
                TeamOptionsExport TheSecondImport = new TeamOptionsExport();
                TheSecondImport.LoadFromFile(Path.Combine(TheFolder, "lions.team"));
                TheSecondImport.ExtractFiles(Path.Combine(TheFolder, "Imported"));

                Assert.Equal("LIONS", TheImport.Options.Name.Value);
                Assert.Equal("Ann", TheImport.Options.Roster.Players[0].PlayerName.Value);
                Assert.Equal(Path.Combine(TheFolder, "Imported", "logo.png"), TheImport.Options.Logo.Value);
                Assert.Equal(Path.Combine(TheFolder, "Imported", "logo (2).png"), TheSecondImport.Options.Logo.Value);
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(TheSecondImport.Options.Logo.Value));

                File.WriteAllText(Path.Combine(TheFolder, "other.team"), "not a team");
                Assert.Throws<InvalidDataException>(() => new TeamOptionsExport().LoadFromFile(Path.Combine(TheFolder, "other.team")));
            }
            finally
            {
                Directory.Delete(TheFolder, true);
            }
        }

        /// <summary>
        /// The first run offers the earlier version's settings: a few v2 values saved the way v2
        /// saved them come into the options, and the options dialog opens to review them; a team
        /// renamed there and OK show on the display screen and are saved. Every question is
        /// answered Yes.
        /// </summary>
        [Fact]
        public void FirstRunImportsV2SettingsAndOkShowsAndSavesThem()
        {
            const string ProgramKeyPath = "Software\\VB and VBA Program Settings\\Basketball Scoreboard Pro v3";
            const string V2KeyPath = "Software\\VB and VBA Program Settings\\Basketball Scoreboard Pro";
            ScoreboardOptions TheOptions = new ScoreboardOptions();
            TheOptions.ShowIntroScreenAtStartup.Value = false;
            TheOptions.TrackPlayerFouls.Value = false;
            new OptionStorageRegistry.ParentKeyKeyPathOptions(Microsoft.Win32.Registry.CurrentUser, ProgramKeyPath + "\\Options", TheOptions).Save();
            using (Microsoft.Win32.RegistryKey TheV2Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(V2KeyPath + "\\Options"))
            {
                TheV2Key.SetValue("TeamNameHome", "EAGLES");
                TheV2Key.SetValue("Text", Color.Red.ToArgb().ToString());
                TheV2Key.SetValue("PeriodLength", "00:12:00");
                TheV2Key.SetValue("HomeScorePlus1", ((int)Keys.F4).ToString());
            }
            bool TheOptionsShown = false;
            string TheTeamName = null;
            string TheOtherTeamName = null;
            Color TheTeamColor = Color.Empty;
            Timer TheTimer = new Timer { Interval = 300 };
            TheTimer.Tick += (sender, e) =>
            {
                Form[] TheForms = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
                Form TheMessage = TheForms.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                frmOptions TheOptionsForm = TheForms.OfType<frmOptions>().FirstOrDefault();
                if (TheMessage != null)
                {
                    TheMessage.DialogResult = DialogResult.Yes;
                }
                else if (TheOptionsForm != null)
                {
                    TheOptionsShown = true;
                    TheOptionsForm.tsTeamNameTeam2.Text = "HAWKS";
                    TheOptionsForm.btnOk.PerformClick();
                }
                else if (TheOptionsShown && TheTeamName == null)
                {
                    frmDisplayScreenWithPlayerFouls TheDisplay = TheForms.OfType<frmDisplayScreenWithPlayerFouls>().Single();
                    TheTeamName = TheDisplay.lblTeamNameLeft.Text;
                    TheOtherTeamName = TheDisplay.lblTeamNameRight.Text;
                    TheTeamColor = TheDisplay.lblTeamNameLeft.ForeColor;
                    // The import turned the close question on: it is answered on a later tick.
                    frmControlScreen TheControlScreen = TheForms.OfType<frmControlScreen>().Single();
                    TheControlScreen.BeginInvoke(new MethodInvoker(TheControlScreen.Close));
                }
            };
            TheTimer.Start();
            try
            {
                GALRARIX.Scoreboard.BaseScoreboard.MainCore<BasketballScoreboardPro>();
                Assert.Equal("EAGLES", TheTeamName);
                Assert.Equal(Color.Red.ToArgb(), TheTeamColor.ToArgb());
                Assert.Equal("HAWKS", TheOtherTeamName);
                ScoreboardOptions TheSaved = new ScoreboardOptions();
                new OptionStorageRegistry.ParentKeyKeyPathOptions(Microsoft.Win32.Registry.CurrentUser, ProgramKeyPath + "\\Options", TheSaved).Load();
                Assert.Equal("EAGLES", TheSaved.Team1.Name.Value);
                Assert.Equal(TimeSpan.FromMinutes(12), TheSaved.TimePeriodLength.Value);
                Assert.Equal(Keys.F4, TheSaved.KeyTeam1ScorePlus1.Value);
                Assert.Equal("HAWKS", TheSaved.Team2.Name.Value);
            }
            finally
            {
                TheTimer.Dispose();
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(ProgramKeyPath, false);
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(V2KeyPath, false);
            }
        }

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
