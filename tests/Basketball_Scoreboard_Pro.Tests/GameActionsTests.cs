using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using Microsoft.Win32;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The game actions as the operator starts them in the running program: keys and buttons of
    /// the control screen, and what the display and shot clock screens then show.
    /// </summary>
    public class GameActionsTests
    {
        private const string PROGRAM_KEY_PATH = "Software\\VB and VBA Program Settings\\Basketball Scoreboard Pro v3";
        private const BindingFlags PRIVATE = BindingFlags.Instance | BindingFlags.NonPublic;

        private sealed class Screens
        {
            public BasketballScoreboardPro Scoreboard;
            public frmControlScreen Control;
            public frmDisplayScreenWithPlayerFouls Display;
            public frmShotClockPortrait ShotClock;
        }

        // Starts the program as Main does (no intro, no questions at close, first run done), then
        // runs the steps one per tick of the message loop; a step that answers false is run again
        // on the next tick. The program is closed after the last step, or after ten seconds.
        private static void RunProgram(Action<ScoreboardOptions> SetOptions, params Func<Screens, bool>[] Steps)
        {
            Registry.CurrentUser.DeleteSubKeyTree(PROGRAM_KEY_PATH, false);
            ScoreboardOptions TheOptions = new ScoreboardOptions();
            TheOptions.ShowIntroScreenAtStartup.Value = false;
            TheOptions.ConfirmCloseScoreboard.Value = false;
            SetOptions(TheOptions);
            new OptionStorageRegistry.ParentKeyKeyPathOptions(Registry.CurrentUser, PROGRAM_KEY_PATH + "\\Options", TheOptions).Save();
            InteractiveOptions TheInteractiveOptions = new InteractiveOptions();
            TheInteractiveOptions.FirstRunCompleted.Value = true;
            new OptionStorageRegistry.ParentKeyKeyPathOptions(Registry.CurrentUser, PROGRAM_KEY_PATH + "\\InteractiveOptions", TheInteractiveOptions).Save();
            int TheStep = 0;
            int TheTicks = 0;
            bool Busy = false;
            ExceptionDispatchInfo TheFault = null;
            Timer TheTimer = new Timer { Interval = 100 };
            TheTimer.Tick += (sender, e) =>
            {
                frmControlScreen TheControl = Application.OpenForms.OfType<frmControlScreen>().SingleOrDefault();
                if (Busy || TheControl == null)
                {
                    return;
                }
                Busy = true;
                try
                {
                    if (TheStep < Steps.Length && ++TheTicks < 100)
                    {
                        Screens TheScreens = new Screens
                        {
                            Scoreboard = (BasketballScoreboardPro)typeof(frmControlScreen).GetField("_m_oScoreboard", PRIVATE).GetValue(TheControl),
                            Control = TheControl,
                            Display = Application.OpenForms.OfType<frmDisplayScreenWithPlayerFouls>().Single(),
                            ShotClock = Application.OpenForms.OfType<frmShotClockPortrait>().Single()
                        };
                        if (Steps[TheStep](TheScreens))
                        {
                            TheStep++;
                        }
                        return;
                    }
                }
                catch (Exception TheException)
                {
                    TheFault = ExceptionDispatchInfo.Capture(TheException);
                }
                finally
                {
                    Busy = false;
                }
                TheTimer.Stop();
                TheControl.Close();
            };
            TheTimer.Start();
            try
            {
                GALRARIX.Scoreboard.BaseScoreboard.MainCore<BasketballScoreboardPro>();
            }
            finally
            {
                TheTimer.Dispose();
                Registry.CurrentUser.DeleteSubKeyTree(PROGRAM_KEY_PATH, false);
            }
            TheFault?.Throw();
            Assert.Equal(Steps.Length, TheStep);
        }

        // A key as a screen receives it: key down, then key up unless it is held.
        private static void Press(Form TheScreen, Keys TheKey, bool Release = true)
        {
            typeof(Control).GetMethod("OnKeyDown", PRIVATE).Invoke(TheScreen, new object[] { new KeyEventArgs(TheKey) });
            if (Release)
            {
                typeof(Control).GetMethod("OnKeyUp", PRIVATE).Invoke(TheScreen, new object[] { new KeyEventArgs(TheKey) });
            }
        }

        private static string Shown(Control TheLed)
        {
            return TheLed.Text.Replace(" ", "");
        }

        /// <summary>
        /// Q three times and A once show 3 and 1; a held key counts once; O starts the period clock
        /// and P stops it; the shot clock start is refused while the period clock is stopped; X and
        /// Z reset the shot clock to its lengths; the buttons do what their keys do.
        /// </summary>
        [Fact]
        public void KeysAndButtonsChangeWhatTheScreensShow()
        {
            RunProgram(o => { },
                s =>
                {
                    Press(s.Control, Keys.Q);
                    Press(s.Control, Keys.Q);
                    Press(s.Control, Keys.Q, false);
                    Press(s.Control, Keys.Q);
                    Press(s.Control, Keys.A);
                    Assert.Equal("3 1", Shown(s.Display.lednLeftScore) + " " + Shown(s.Display.lednRightScore));
                    Press(s.Control, Keys.O);
                    Assert.True(s.Scoreboard.PeriodTime.Running);
                    Press(s.Control, Keys.P);
                    Assert.False(s.Scoreboard.PeriodTime.Running);
                    Press(s.Control, Keys.X);
                    Press(s.Control, Keys.C);
                    Assert.False(s.Scoreboard.ShotClockTime.Running);
                    Assert.Equal("24", Shown(s.ShotClock.ledtShotClock));
                    Press(s.ShotClock, Keys.Z);
                    Assert.Equal("35", Shown(s.ShotClock.ledtShotClock));
                    s.Control.btnRightScorePlus3.PerformClick();
                    s.Control.btnPeriodPlus1.PerformClick();
                    s.Control.btnMainClockStart.PerformClick();
                    Assert.Equal("4 2", Shown(s.Display.lednRightScore) + " " + Shown(s.Display.lednPeriod));
                    Assert.True(s.Scoreboard.PeriodTime.Running && s.Scoreboard.ShotClockTime.Running);
                    return true;
                });
        }

        /// <summary>
        /// A timeout shows its countdown on the main clock; at 0 the clock it interrupted, here the
        /// time of day, comes back.
        /// </summary>
        [Fact]
        public void ATimeoutEndsWithTheMainClockItInterrupted()
        {
            RunProgram(o => o.TimeTimeout1.Value = TimeSpan.FromSeconds(1),
                s =>
                {
                    Press(s.Control, Keys.M);
                    Assert.Equal(BasketballScoreboardPro.MainClockSourceEnum.TimeOfDay, s.Scoreboard.MainClockSource.Data);
                    Press(s.Control, Keys.B);
                    Assert.Equal(BasketballScoreboardPro.MainClockSourceEnum.Timeout, s.Scoreboard.MainClockSource.Data);
                    Assert.Equal("0:01", Shown(s.ShotClock.ledtMainClock));
                    return true;
                },
                s => s.Scoreboard.MainClockSource.Data != BasketballScoreboardPro.MainClockSourceEnum.Timeout,
                s =>
                {
                    Assert.Equal(BasketballScoreboardPro.MainClockSourceEnum.TimeOfDay, s.Scoreboard.MainClockSource.Data);
                    Assert.Equal(s.Scoreboard.TimeOfDay.Data, Shown(s.Display.ledtMainClock));
                    return true;
                });
        }

        /// <summary>
        /// With 0:20 left in the period a reset to 24 blanks the shot clock; a shot clock set to 24
        /// by hand is blanked, and not started, when the operator starts it with the period clock
        /// running.
        /// </summary>
        [Fact]
        public void TheShotClockIsBlankedWhenMorePeriodTimeIsOnItThanLeft()
        {
            RunProgram(o => o.StartShotClockWhenPeriodClockStarts.Value = false,
                s =>
                {
                    s.Scoreboard.PeriodTimeController.SetTime(TimeSpan.FromSeconds(20));
                    Press(s.Control, Keys.X);
                    Assert.Equal("", Shown(s.ShotClock.ledtShotClock));
                    s.Scoreboard.ShotClockTimeController.SetTime(TimeSpan.FromSeconds(24));
                    Press(s.Control, Keys.O);
                    Press(s.Control, Keys.C);
                    Assert.Equal("", Shown(s.Display.ledtShotClock));
                    Assert.True(s.Scoreboard.PeriodTime.Running);
                    Assert.False(s.Scoreboard.ShotClockTime.Running);
                    return true;
                });
        }

        /// <summary>
        /// A team's fouls light the other team's single bonus lamp at the single bonus count and
        /// its double lamp at the double count, both from the options.
        /// </summary>
        [Fact]
        public void TheBonusLampsLightAtTheOptionsFoulCounts()
        {
            RunProgram(o =>
                {
                    o.TrackPlayerFouls.Value = false;
                    o.FoulsForSingleBonus.Value = 2;
                    o.FoulsForDoubleBonus.Value = 3;
                },
                s =>
                {
                    System.Drawing.Color TheOn = s.Scoreboard.Options.ColorBonusOn.Value;
                    Press(s.Control, Keys.G);
                    Assert.NotEqual(TheOn, s.Display.lblLeftSingleBonus.ForeColor);
                    Press(s.Control, Keys.G);
                    Assert.Equal(TheOn, s.Display.lblLeftSingleBonus.ForeColor);
                    Assert.NotEqual(TheOn, s.Display.lblLeftDoubleBonus.ForeColor);
                    s.Control.btnRightFoulsPlus1.PerformClick();
                    Assert.Equal(TheOn, s.Display.lblLeftDoubleBonus.ForeColor);
                    Assert.NotEqual(TheOn, s.Display.lblRightSingleBonus.ForeColor);
                    return true;
                });
        }

        /// <summary>
        /// After the question a key asked closes, the screen has the keyboard again (Mono on X
        /// without a window manager gives it to no window); Tab goes from field to field, and an
        /// arrow on a clicked button is left for the keys (possession) instead of moving the focus.
        /// </summary>
        [Fact]
        public void AfterADialogTheScreenHasTheKeyboardTabGoesToTheNextFieldAndArrowsPassButtons()
        {
            RunProgram(o => { },
                s =>
                {
                    s.Control.ledtMainClock.Focus();
                    return s.Control.ContainsFocus;
                },
                s =>
                {
                    Timer TheCloser = new Timer { Interval = 300 };
                    TheCloser.Tick += (sender, e) =>
                    {
                        foreach (Form TheForm in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is GALRARIX.Scoreboard.BaseScoreboardForm)).ToList())
                        {
                            TheCloser.Stop();
                            TheForm.Close();
                        }
                    };
                    TheCloser.Start();
                    Press(s.Control, Keys.L);
                    TheCloser.Dispose();
                    return true;
                },
                s => s.Control.ContainsFocus,
                s =>
                {
                    Assert.Same(s.Control.ledtMainClock, s.Control.ActiveControl);
                    s.Control.SelectNextControl(s.Control.ActiveControl, true, true, true, true);
                    Assert.Same(s.Control.lednLeftScore, s.Control.ActiveControl);
                    Message TheLeft = Message.Create(s.Control.btnLeftScorePlus1.Handle, 0x100, (IntPtr)Keys.Left, IntPtr.Zero);
                    Assert.Equal(PreProcessControlState.MessageNeeded, s.Control.btnLeftScorePlus1.PreProcessControlMessage(ref TheLeft));
                    return true;
                });
        }
    }
}
