using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The game actions as the operator starts them in the running program: keys and buttons of
    /// the control screen, and what the display and shot clock screens then show.
    /// </summary>
    public class GameActionsTests
    {
        private const BindingFlags PRIVATE = BindingFlags.Instance | BindingFlags.NonPublic;

        private sealed class Screens
        {
            public BasketballScoreboardPro Scoreboard;
            public frmControlScreen Control;
            public frmDisplayScreenWithPlayerFouls Display;
            public frmShotClockPortrait ShotClock;
        }

        // Starts the program as Main does with the options SetOptions sets, and runs the steps one
        // per tick of the message loop on its three default screens (TestProgram.RunSteps).
        private static void RunProgram(Action<ScoreboardOptions> SetOptions, params Func<Screens, bool>[] Steps)
        {
            Func<BasketballScoreboardPro, Screens> Find = TheScoreboard => new Screens
            {
                Scoreboard = TheScoreboard,
                Control = Application.OpenForms.OfType<frmControlScreen>().Single(),
                Display = Application.OpenForms.OfType<frmDisplayScreenWithPlayerFouls>().Single(),
                ShotClock = Application.OpenForms.OfType<frmShotClockPortrait>().Single()
            };
            TestProgram.RunSteps((TheOptions, TheInteractiveOptions) => SetOptions(TheOptions), Steps.Select(TheStep => (Func<BasketballScoreboardPro, bool>)(S => TheStep(Find(S)))).ToArray());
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
        /// time of day, comes back. The horn's sound file is missing: it plays nothing and stops
        /// nothing.
        /// </summary>
        [Fact]
        public void ATimeoutEndsWithTheMainClockItInterrupted()
        {
            RunProgram(o =>
                {
                    o.TimeTimeout1.Value = TimeSpan.FromSeconds(1);
                    o.SoundEndOfTimeout.Value = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".wav");
                },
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
        /// without a window manager gives it to no window) and forgets the key whose key-up went
        /// to the question, so the key asks again at its next press; a dialog with no field to
        /// take the keyboard gets it from the screen all the same. Tab goes from field to field,
        /// and an arrow on a clicked button is left for the keys (possession) instead of moving
        /// the focus.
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
                    using (TestProgram.WhenShown(f => !(f is GALRARIX.Scoreboard.BaseScoreboardForm), f => f.Close()))
                    {
                        Press(s.Control, Keys.L, false);
                    }
                    return true;
                },
                s => s.Control.ContainsFocus,
                s =>
                {
                    bool Asked = false;
                    using (TestProgram.WhenShown(f => !(f is GALRARIX.Scoreboard.BaseScoreboardForm), f => { Asked = true; f.Close(); }))
                    {
                        Press(s.Control, Keys.L);
                    }
                    Assert.True(Asked);
                    return true;
                },
                s => s.Control.ContainsFocus,
                s =>
                {
                    bool ScreenHadKeyboard = true;
                    int TheTicks = 0;
                    using (TestProgram.WhenShown(f => f is frmChoosePlayer && (f.ContainsFocus || ++TheTicks > 10), f => { ScreenHadKeyboard = Application.OpenForms.OfType<GALRARIX.Scoreboard.BaseScoreboardForm>().Any(TheScreen => TheScreen.ContainsFocus); f.Close(); }))
                    {
                        Press(s.Control, Keys.T);
                    }
                    Assert.False(ScreenHadKeyboard);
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
