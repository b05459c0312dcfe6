/*
 * Exercises the scoreboard value components directly, with no main form: a timer-driven clock,
 * number containers with limits, state read from network JSON or saved to the registry, and keys
 * typed into LED fields through time and number handlers. Each test builds its own components and
 * wires handlers that record into lists. It then acts through the components' external controllers
 * or by raising key events, and compares the recorded events and final values. The countdown test
 * pumps the Windows Forms message loop while it waits. The registry test writes under a unique key
 * of the current user and deletes that key afterwards. PressKeys feeds keys to controls by
 * invoking the protected OnKeyDown through reflection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using GALRARIX.NetworkScoreboardComponents;
using GALRARIX.NumberComponents;
using GALRARIX.OptionsModular;
using GALRARIX.PossessionComponents;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardComponents;
using GALRARIX.ScoreboardStateSave;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Xunit;
using static GALRARIX.Timing.TimeKeeper;

namespace Basketball_Scoreboard_Pro.Tests
{
    public class ValuesTests
    {
        [Fact]
        public void ClockCountingDownWithItsTimerStopsAtZeroAndReportsItOnce()
        {
            // A five-second down-counting clock registered under "ShotClock", shown through a
            // seconds formatter that starts at "  5" and must end at "0.0".
            Clock TheClock = new Clock(new TimeSpan(0, 0, 5), CountDirectionEnum.Down, new ScoreboardItemContainer(), "ShotClock");
            TimeFormatter TheText = new TimeFormatter(new TimeFormatterSeconds(1, new TimeSpan(0, 0, 5), 1), TheClock.AsReadOnly());
            NetworkTimer TheTimer = new NetworkTimer(50);
            // The clock only advances when the timer ticks, so the countdown depends on the timer
            // running and on the message pumping below.
            TheTimer.Tick += sender => TheClock.Tick();
            List<string> Reached = new List<string>();
            // Records each report of the count-to time with its WasRunning flag; the test expects
            // exactly one report.
            TheClock.CountToTimeReached += (source, NewTime, Direction, WasRunning) => Reached.Add(NewTime + " " + WasRunning);
            Assert.Equal("  5", TheText.Data);

            TheClock.GetExternalController().StartRunning();
            TheTimer.Start();
            Stopwatch Waited = Stopwatch.StartNew();
            // Leaves after 8000 ms at most, or once the target is reported and at least 5600 ms
            // have passed. For example, a report at about 5050 ms still waits until 5600 ms, so a
            // second report would be caught before the assertions.
            while (Waited.ElapsedMilliseconds < 8000 && (Reached.Count == 0 || Waited.ElapsedMilliseconds < 5600))
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            TheTimer.Stop();

            // One entry only: the time reached is zero and the clock was running when it got
            // there.
            Assert.Equal(new[] { "00:00:00 True" }, Reached.ToArray());
            // At least 5000 ms shows the five seconds were not cut short.
            Assert.InRange(Waited.ElapsedMilliseconds, 5000, 8000);
            Assert.False(TheClock.Running);
            // An expired clock cannot be started again until its time is changed.
            Assert.False(TheClock.CanChangeRunning);
            Assert.Equal(TimeSpan.Zero, TheClock.CurrentTime);
            Assert.Equal("0.0", TheText.Data);
        }

        [Fact]
        public void ClockSetByHandToItsTargetIsNoExpiryAndABlankedClockCannotStart()
        {
            Clock TheClock = new Clock(new TimeSpan(0, 0, 24), CountDirectionEnum.Down);
            List<bool> Reached = new List<bool>();
            TheClock.CountToTimeReached += (source, NewTime, Direction, WasRunning) => Reached.Add(WasRunning);
            // Cancels every start request while the clock shows less than 10 seconds.
            TheClock.ExternalToggleRunning += (Clock sender, ref bool Cancel) => Cancel = sender.CurrentTime < new TimeSpan(0, 0, 10);

            // Moving 24 s by -30 s would pass zero. The clock stops at its target and reports it
            // once with WasRunning false, because it was not running.
            TheClock.GetExternalController().ChangeTime(new TimeSpan(0, 0, -30));
            Assert.Equal(new[] { false }, Reached.ToArray());
            // At the target the clock refuses to run, even when Running is set directly.
            Assert.False(TheClock.CanChangeRunning);
            TheClock.Running = true;
            Assert.False(TheClock.Running);

            // 8 s is below the 10 s limit of the cancel handler, so the start request is refused.
            TheClock.CurrentTime = new TimeSpan(0, 0, 8);
            TheClock.GetExternalController().StartRunning();
            Assert.False(TheClock.Running);

            // 14 s passes the cancel handler, but clearing blanks the clock and a blank clock will
            // not start.
            TheClock.CurrentTime = new TimeSpan(0, 0, 14);
            TheClock.GetExternalController().ClearTime();
            Assert.True(TheClock.IsEmpty);
            TheClock.GetExternalController().StartRunning();
            Assert.False(TheClock.Running);

            // SetTime fills the blank again, and 24 s passes the cancel handler, so the clock now
            // runs.
            TheClock.GetExternalController().SetTime(new TimeSpan(0, 0, 24));
            Assert.False(TheClock.IsEmpty);
            TheClock.GetExternalController().StartRunning();
            Assert.True(TheClock.Running);
        }

        [Fact]
        public void NumberContainerRefusesAChangePastItsLimitsAndRaisesItsChangeEvents()
        {
            // Limits 0 to 9, registered under "Team1Score" so it also notifies the network and
            // state-save listeners.
            NumberContainer Score = new NumberContainer(0, 9, false, new ScoreboardItemContainer(), "Team1Score");
            NumberFormatter ScoreText = new NumberFormatter(new NumberFormatterGeneral(), Score.AsReadOnly());
            List<string> Events = new List<string>();
            Score.ValueChanging += (sender, e) => Events.Add("changing " + e.OldState.Value + ">" + e.NewState.Value);
            Score.ValueChanged += (sender, e) => Events.Add("changed " + e.NewState.Value);
            ((INetworkStateTarget)Score).StateChanged += sender => Events.Add("network");
            ((IScoreboardStateSaveItem)Score).StateChanged += sender => Events.Add("save");
            // Sees the requested amount before any limit check; this handler only records and
            // never cancels.
            Score.ExternalChangeValue += (NumberContainer sender, ref long TheChangeAmount, ref bool Cancel) => Events.Add("external " + TheChangeAmount);

            NumberContainer.ExternalController Controller = Score.GetExternalController();
            // 0 + 7 = 7 lies within 0..9 and is applied.
            Controller.ChangeValue(7);
            // 7 + 3 = 10 exceeds the maximum of 9.
            Assert.False(Controller.CanChangeByAmount(3));
            // Refused: only the external handler sees this request, and no change events follow.
            Controller.ChangeValue(3);
            // The expected events hold nothing from this call and IsEmpty stays false, so clearing
            // has no effect on this container.
            Controller.ClearValue();

            // The order is the external handler, then changing with old and new value, then
            // changed, then the network and save notifications.
            Assert.Equal(new[] { "external 7", "changing 0>7", "changed 7", "network", "save", "external 3" }, Events.ToArray());
            Assert.Equal(7, Score.Value);
            Assert.False(Score.IsEmpty);
            Assert.Equal("7", ScoreText.Data);
        }

        [Fact]
        public void NetworkStateFromTheWireIsReadAndABadOneIgnored()
        {
            NumberContainer Fouls = new NumberContainer(0, 9, true);
            ((INetworkStateTarget)Fouls).State = JObject.Parse("{\"Min\":0,\"Max\":20,\"CurVal\":12,\"IsEmpty\":false}");
            Assert.Equal(12, Fouls.Value);
            Assert.Equal(20, Fouls.Max);

            ((INetworkStateTarget)Fouls).State = "twelve";
            // A plain string is not a valid state; it is ignored and the value stays 12.
            Assert.Equal(12, Fouls.Value);

            Possession ThePossession = new Possession(Possession.PossessionEnum.None);
            ((INetworkStateTarget)ThePossession).State = 2L;
            Assert.Equal(Possession.PossessionEnum.Team2, ThePossession.Value);
        }

        [Fact]
        public void StateSavedByTheStateSaverLoadsBackIntoFreshComponents()
        {
            // A fresh GUID key keeps runs from reading each other's leftovers.
            string TestKeyPath = "Software\\Basketball_Scoreboard_Pro.Tests\\" + Guid.NewGuid().ToString("N");
            string KeyPath = TestKeyPath + "\\State";
            try
            {
                ScoreboardItemContainer Saved = new ScoreboardItemContainer();
                NumberContainer SavedFouls = new NumberContainer(0, 9, true, Saved, "Team1Fouls");
                SavedFouls.Value = 4;
                // Fouls and the shot clock are saved blank, so the loaded copies must come back
                // blank.
                SavedFouls.IsEmpty = true;
                new NumberContainer(1, 9, false, Saved, "Period").Value = 3;
                Clock SavedShotClock = new Clock(new TimeSpan(0, 0, 24), CountDirectionEnum.Down, Saved, "ShotClock");
                SavedShotClock.CurrentTime = new TimeSpan(0, 0, 17);
                SavedShotClock.IsEmpty = true;
                // Only the count direction changes; the time keeps its 10:00 default.
                new Clock(new TimeSpan(0, 10, 0), CountDirectionEnum.Down, Saved, "PeriodTime").CountDirection = CountDirectionEnum.Up;
                new Possession(Possession.PossessionEnum.None, Saved, "GamePossession").Value = Possession.PossessionEnum.Team1;
                new StringValue("", Saved, "PlayerNumber").Value = "23";
                // Expected false after loading even though true is saved here, so a value created
                // with ScoreboardItemFeatures.None is not restored.
                new BooleanValue(false, Saved, "Bonus", BooleanValue.ScoreboardItemFeatures.None).Value = true;
                OptionStorageRegistry.ParentKeyKeyPath Storage = new OptionStorageRegistry.ParentKeyKeyPath(Registry.CurrentUser, KeyPath);
                // Collects the container's state and writes it under the registry key.
                Storage.SaveOptions(new ScoreboardStateSaver(Saved).SaveScoreboardState());

                // Fresh components with the same names and defaults in a second container, so
                // every checked value must come from the registry.
                ScoreboardItemContainer Loaded = new ScoreboardItemContainer();
                NumberContainer LoadedFouls = new NumberContainer(0, 9, true, Loaded, "Team1Fouls");
                NumberContainer LoadedPeriod = new NumberContainer(1, 9, false, Loaded, "Period");
                Clock LoadedShotClock = new Clock(new TimeSpan(0, 0, 24), CountDirectionEnum.Down, Loaded, "ShotClock");
                Clock LoadedPeriodTime = new Clock(new TimeSpan(0, 10, 0), CountDirectionEnum.Down, Loaded, "PeriodTime");
                Possession LoadedPossession = new Possession(Possession.PossessionEnum.None, Loaded, "GamePossession");
                StringValue LoadedPlayerNumber = new StringValue("", Loaded, "PlayerNumber");
                BooleanValue LoadedBonus = new BooleanValue(false, Loaded, "Bonus", BooleanValue.ScoreboardItemFeatures.None);
                // "Team2Tol" is not in the saved state; its 5 must survive the load untouched.
                NumberContainer NotSaved = new NumberContainer(0, 9, false, Loaded, "Team2Tol");
                NotSaved.Value = 5;
                ScoreboardStateSaver Saver = new ScoreboardStateSaver(Loaded);
                // Order matters: the state object is built from the saver, filled from storage,
                // then applied by the saver.
                ScoreboardStateMain LoadedState = new ScoreboardStateMain(Saver);
                Assert.True(Storage.LoadOptions(LoadedState));
                Saver.LoadScoreboardState(LoadedState);

                Assert.True(LoadedFouls.IsEmpty);
                Assert.Equal(3, LoadedPeriod.Value);
                Assert.Equal(new TimeSpan(0, 0, 17), LoadedShotClock.CurrentTime);
                Assert.True(LoadedShotClock.IsEmpty);
                Assert.Equal(CountDirectionEnum.Up, LoadedPeriodTime.CountDirection);
                Assert.Equal(new TimeSpan(0, 10, 0), LoadedPeriodTime.CurrentTime);
                Assert.Equal(Possession.PossessionEnum.Team1, LoadedPossession.Value);
                Assert.Equal("23", LoadedPlayerNumber.Value);
                Assert.False(LoadedBonus.Value);
                Assert.Equal(5, NotSaved.Value);
            }
            finally
            {
                // Passing false keeps the cleanup from throwing if the key was never created.
                Registry.CurrentUser.DeleteSubKeyTree(TestKeyPath, false);
            }
        }

        [Fact]
        public void TimeTypedOnTheClockFieldSetsAndChangesTheClock()
        {
            Clock TheClock = new Clock(new TimeSpan(0, 12, 0), CountDirectionEnum.Down);
            // Minutes-and-seconds entry, changes counted in seconds, several digits per entry.
            TimeHandler TheHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            // Entered times go to the clock through its controller, while Source supplies the text
            // the field shows.
            TheHandler.Controller = TheClock.GetExternalController();
            TheHandler.Source = new TimeFormatter(new TimeFormatterMinutesSecondsDecimals(2, 1), TheClock.AsReadOnly()).AsReadOnly();
            GALRARIX.LED.LEDTime TheField = new GALRARIX.LED.LEDTime();
            TheHandler.AddLEDTime(ref TheField);
            List<TimeSpan> Entered = new List<TimeSpan>();
            TheHandler.TimeEntered += (sender, NewTime) => Entered.Add(NewTime);

            // 1, 0, 0, 0 then Enter sets 10:00.
            PressKeys(TheField, Keys.D1, Keys.D0, Keys.D0, Keys.D0, Keys.Enter);
            Assert.Equal(new TimeSpan(0, 10, 0), TheClock.CurrentTime);
            Assert.Equal("10:00", TheField.Text);
            // A leading minus makes a change: "-1.30" subtracts 1:30 from 10:00 to give 8:30, and
            // Up then adds one second, giving 8:31.
            PressKeys(TheField, Keys.OemMinus, Keys.D1, Keys.OemPeriod, Keys.D3, Keys.D0, Keys.Enter, Keys.Up);
            Assert.Equal(new TimeSpan(0, 8, 31), TheClock.CurrentTime);
            // Entered still holds only the first set: neither the minus change nor this three-part
            // entry raises TimeEntered.
            PressKeys(TheField, Keys.D1, Keys.OemPeriod, Keys.D2, Keys.OemPeriod, Keys.D3, Keys.Enter, Keys.Enter);
            Assert.Equal(new[] { new TimeSpan(0, 10, 0) }, Entered.ToArray());

            // A seconds-with-decimals handler takes over the same field. Removing the first
            // handler leaves only this one reading the keys.
            TimeHandler TheShotClockHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals);
            TheShotClockHandler.Controller = TheClock.GetExternalController();
            TheShotClockHandler.AddLEDTime(ref TheField);
            TheHandler.RemoveLEDTime(ref TheField);
            // 5, decimal point, 3 gives 5.3 s, that is 5300 ms.
            PressKeys(TheField, Keys.D5, Keys.Decimal, Keys.D3, Keys.Enter);
            Assert.Equal(TimeSpan.FromMilliseconds(5300), TheClock.CurrentTime);
        }

        [Fact]
        public void NumberTypedOnANumberFieldGoesToItsControllerWithinTheLimits()
        {
            // Period limited to 1..5.
            NumberContainer Period = new NumberContainer(1, 5, false);
            NumberHandler TheHandler = new NumberHandler(NumberHandler.ChangeEntryModeEnum.SingleDigit);
            TheHandler.Controller = Period.GetExternalController();
            TheHandler.Source = new NumberFormatter(new NumberFormatterPeriodWithOvertime(4, "OT"), Period.AsReadOnly()).AsReadOnly();
            TheHandler.ClearKey = Keys.Back;
            GALRARIX.LED.LEDNumber TheField = new GALRARIX.LED.LEDNumber();
            TheHandler.AddLEDNumber(ref TheField);
            List<string> Events = new List<string>();
            TheHandler.ValueSet += (sender, NewValue) => Events.Add("set " + NewValue);
            TheHandler.ValueChange += (sender, ChangeAmount) => Events.Add("change " + ChangeAmount);
            TheHandler.ValueCleared += sender => Events.Add("cleared");

            // Single-digit mode completes a change after one digit, with no Enter. Traced: set 4
            // gives 4 and +1 gives 5. Set 9 is raised but lies above 5, so the value stays 5. Back
            // raises cleared, and -2 gives 3.
            PressKeys(TheField, Keys.D4, Keys.Enter, Keys.Add, Keys.D1, Keys.D9, Keys.Enter, Keys.Back, Keys.Subtract, Keys.D2);
            Assert.Equal(new[] { "set 4", "change 1", "set 9", "cleared", "change -2" }, Events.ToArray());
            Assert.Equal(3, Period.Value);
            Assert.Equal("3", TheField.Text);
            // Two steps up reach 5, past the 4 given to the formatter, which shows it as OT.
            PressKeys(TheField, Keys.Up, Keys.Up);
            Assert.Equal("OT", TheField.Text);
        }

        /// <summary>
        /// OnKeyDown is protected on Control, so reflection calls it to act as a key press without
        /// a focused window. The keys are sent one by one, in order.
        /// </summary>
        private static void PressKeys(Control TheControl, params Keys[] TheKeys)
        {
            System.Reflection.MethodInfo OnKeyDown = typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            foreach (Keys TheKey in TheKeys)
            {
                OnKeyDown.Invoke(TheControl, new object[] { new KeyEventArgs(TheKey) });
            }
        }

        /// <summary>
        /// 59.91 s counting down rounds up to " 1:00". 45.33 s is under a minute, so it shows
        /// tenths rounded up as "45.4 ". 599.9 s counting up is cut to " 9:59".
        /// </summary>
        [Theory]
        [InlineData(59.91, CountDirectionEnum.Down, 1, " 1:00")]
        [InlineData(45.33, CountDirectionEnum.Down, 1, "45.4 ")]
        [InlineData(599.9, CountDirectionEnum.Up, 0, " 9:59")]
        public void MainClockTextRoundsUpCountingDownAndShowsTenthsUnderAMinute(double Seconds, CountDirectionEnum Direction, int Decimals, string Expected)
        {
            TimeFormatterMinutesSecondsDecimals TheFormatter = new TimeFormatterMinutesSecondsDecimals(2, Decimals);
            // Seconds are rounded to whole ticks, so the double converts without dropping a tick.
            Assert.Equal(Expected, TheFormatter.Format(TimeSpan.FromTicks((long)Math.Round(Seconds * TimeSpan.TicksPerSecond)), Direction, false));
        }
    }
}
