using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using Microsoft.Win32;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    /// <summary>
    /// Starts the program as Main does, on options saved before the start, and runs code on its
    /// message loop; with the waits, the answers to its dialogs and the free port that code needs.
    /// </summary>
    internal static class TestProgram
    {
        /// <summary>
        /// The program's key under HKEY_CURRENT_USER: its options, profile and saved game.
        /// </summary>
        public const string KEY_PATH = "Software\\VB and VBA Program Settings\\Basketball Scoreboard Pro v3";

        private const BindingFlags PRIVATE = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Starts the program as RunSteps does and runs TheTest as its one step.
        /// </summary>
        public static void Run(Action<ScoreboardOptions, InteractiveOptions> SetOptions, Action<BasketballScoreboardPro> TheTest)
        {
            RunSteps(SetOptions, S => { TheTest(S); return true; });
        }

        /// <summary>
        /// Starts the program twice as RunSteps does, the options saved before the first start
        /// only: the second start finds what the first one saved (options, profile, game).
        /// </summary>
        public static void RunTwice(Action<ScoreboardOptions, InteractiveOptions> SetOptions, Action<BasketballScoreboardPro> FirstTest, Action<BasketballScoreboardPro> SecondTest)
        {
            try
            {
                Start(SetOptions, true, S => { FirstTest(S); return true; });
                Start(null, false, S => { SecondTest(S); return true; });
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(KEY_PATH, false);
            }
        }

        /// <summary>
        /// Runs the steps one per tick of the message loop once the control screen is shown; a
        /// step that answers false runs again on the next tick. The program is closed after the
        /// last step, after a step throws (the exception is thrown again here), or after ten
        /// seconds (then the steps not done fail an assertion). The program's key is cleared
        /// before and after. Gives whether the control screen was shown.
        /// </summary>
        public static bool RunSteps(Action<ScoreboardOptions, InteractiveOptions> SetOptions, params Func<BasketballScoreboardPro, bool>[] Steps)
        {
            try
            {
                return Start(SetOptions, true, Steps);
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(KEY_PATH, false);
            }
        }

        // A fresh start clears the key and saves the options: intro off, no question at close and
        // the first run done, then what SetOptions sets.
        private static bool Start(Action<ScoreboardOptions, InteractiveOptions> SetOptions, bool Fresh, params Func<BasketballScoreboardPro, bool>[] Steps)
        {
            if (Fresh)
            {
                Registry.CurrentUser.DeleteSubKeyTree(KEY_PATH, false);
                ScoreboardOptions TheOptions = new ScoreboardOptions();
                TheOptions.ShowIntroScreenAtStartup.Value = false;
                TheOptions.ConfirmCloseScoreboard.Value = false;
                InteractiveOptions TheInteractiveOptions = new InteractiveOptions();
                TheInteractiveOptions.FirstRunCompleted.Value = true;
                SetOptions?.Invoke(TheOptions, TheInteractiveOptions);
                new OptionStorageRegistry.ParentKeyKeyPathOptions(Registry.CurrentUser, KEY_PATH + "\\Options", TheOptions).Save();
                new OptionStorageRegistry.ParentKeyKeyPathOptions(Registry.CurrentUser, KEY_PATH + "\\InteractiveOptions", TheInteractiveOptions).Save();
            }
            BasketballScoreboardPro TheScoreboard = null;
            int TheStep = 0;
            int TheTicks = 0;
            bool Busy = false;
            ExceptionDispatchInfo TheFault = null;
            System.Windows.Forms.Timer TheTimer = new System.Windows.Forms.Timer { Interval = 100 };
            TheTimer.Tick += (sender, e) =>
            {
                frmControlScreen TheControl = Application.OpenForms.OfType<frmControlScreen>().FirstOrDefault();
                if (TheScoreboard == null && TheControl != null)
                {
                    TheScoreboard = (BasketballScoreboardPro)typeof(frmControlScreen).GetField("_m_oScoreboard", PRIVATE).GetValue(TheControl);
                }
                if (Busy || TheScoreboard == null)
                {
                    return;
                }
                Busy = true;
                try
                {
                    if (TheStep < Steps.Length && ++TheTicks < 100)
                    {
                        if (Steps[TheStep](TheScoreboard))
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
                // A program that closed itself while a step pumped its messages lost the end of its loop.
                if ((bool)typeof(GALRARIX.Scoreboard.BaseScoreboard).GetField("m_Closing", PRIVATE).GetValue(TheScoreboard))
                {
                    Application.ExitThread();
                }
                typeof(GALRARIX.Scoreboard.BaseScoreboard).GetMethod("DoCloseScoreboardProcess", PRIVATE).Invoke(TheScoreboard, null);
            };
            TheTimer.Start();
            try
            {
                GALRARIX.Scoreboard.BaseScoreboard.MainCore<BasketballScoreboardPro>();
            }
            finally
            {
                TheTimer.Dispose();
            }
            TheFault?.Throw();
            Assert.Equal(Steps.Length, TheStep);
            return TheScoreboard != null;
        }

        /// <summary>
        /// Runs TheAction on the first visible open form that matches, once a modal loop shows it;
        /// a form that then stays open, or a message it raises, is closed so that a fault fails an
        /// assertion instead of hanging the message loop.
        /// </summary>
        public static System.Windows.Forms.Timer WhenShown(Func<Form, bool> Matches, Action<Form> TheAction)
        {
            List<Form> TheFormsBefore = new List<Form>(Application.OpenForms.Cast<Form>());
            bool Done = false;
            System.Windows.Forms.Timer TheTimer = new System.Windows.Forms.Timer { Interval = 100 };
            TheTimer.Tick += (sender, e) =>
            {
                foreach (Form TheForm in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (TheForm.Visible && !Done && Matches(TheForm))
                    {
                        Done = true;
                        TheForm.BeginInvoke(new MethodInvoker(() => TheAction(TheForm)));
                        return;
                    }
                    if (TheForm.Visible && Done && !TheFormsBefore.Contains(TheForm))
                    {
                        TheForm.Close();
                    }
                }
            };
            TheTimer.Start();
            return TheTimer;
        }

        /// <summary>
        /// Runs the message loop until Done answers true or the time is up; gives Done's answer.
        /// </summary>
        public static bool PumpUntil(Func<bool> Done, int Milliseconds = 10000)
        {
            Stopwatch Waited = Stopwatch.StartNew();
            while (!Done() && Waited.ElapsedMilliseconds < Milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return Done();
        }

        /// <summary>
        /// Runs the message loop for the time given.
        /// </summary>
        public static void PumpFor(int Milliseconds)
        {
            PumpUntil(() => false, Milliseconds);
        }

        /// <summary>
        /// A TCP port on 127.0.0.1 that nothing listens on.
        /// </summary>
        public static int FreePort()
        {
            TcpListener Probe = new TcpListener(IPAddress.Loopback, 0);
            Probe.Start();
            int ThePort = ((IPEndPoint)Probe.LocalEndpoint).Port;
            Probe.Stop();
            return ThePort;
        }
    }
}
