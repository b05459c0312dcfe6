/*
 * Tests for the licensed features and the saved game, run inside the whole program through
 * TestProgram. Private members of BasketballScoreboardPro are reached by reflection: Field reads a
 * private field, SaveAndApplyOptions invokes the private method of that name, and PressKey calls
 * Control's protected key handlers directly. StartWebRemote runs the web remote on the loopback
 * address. Send makes requests from a pool thread while the UI thread pumps, because the server
 * answers on the UI thread. Local TCP listeners on an ephemeral port act as the data output
 * receiver. The saved-game test checks state written to the registry in one start and read back in
 * the next.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALRARIX.HttpRemote2;
using GALRARIX.OptionsModular;
using GALRARIX.PossessionComponents;
using Microsoft.Win32;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The licensed features and the saved game, in the running program. The licence stand-in
    /// refuses everything, so each feature's test begins behind the check: it calls the program's
    /// own code that the options would call once the licence allowed the feature.
    /// </summary>
    public class LicensedFeaturesTests
    {
        /// <summary>
        /// Flags that find instance members that are not public, such as private fields and
        /// Control's protected key handlers.
        /// </summary>
        private const BindingFlags PRIVATE = BindingFlags.Instance | BindingFlags.NonPublic;

        private static T Field<T>(BasketballScoreboardPro TheScoreboard, string Name)
        {
            // GetField returns null for a name that does not exist, so a renamed field makes this
            // throw a NullReferenceException rather than return a default.
            return (T)typeof(BasketballScoreboardPro).GetField(Name, PRIVATE).GetValue(TheScoreboard);
        }

        /// <summary>
        /// What the options dialog does with options it was let change.
        /// </summary>
        private static void SaveAndApplyOptions(BasketballScoreboardPro TheScoreboard)
        {
            // The method takes no parameters, so null is passed as the argument array.
            typeof(BasketballScoreboardPro).GetMethod("SaveAndApplyOptions", PRIVATE).Invoke(TheScoreboard, null);
        }

        private static void PressKey(Form TheForm, Keys TheKey)
        {
            // OnKeyDown and OnKeyUp are protected, so reflection calls them, which runs the form's
            // key handling without window messages.
            typeof(Control).GetMethod("OnKeyDown", PRIVATE).Invoke(TheForm, new object[] { new KeyEventArgs(TheKey) });
            typeof(Control).GetMethod("OnKeyUp", PRIVATE).Invoke(TheForm, new object[] { new KeyEventArgs(TheKey) });
        }

        /// <summary>
        /// The web remote as the options' switch starts it once the licence allows it, on
        /// 127.0.0.1 only.
        /// </summary>
        private static HttpRemoteServer StartWebRemote(BasketballScoreboardPro TheScoreboard)
        {
            HttpRemoteServerManager TheManager = TheScoreboard.WebRemoteServerManager;
            // A free port avoids clashing with other listeners on the machine.
            TheManager.Options.PortAutoPreferred.Value = TestProgram.FreePort();
            TheManager.Server.Address = IPAddress.Loopback;
            TheManager.Options.Running.Value = true;
            // Applies the options to the server; the assertion below checks that this actually
            // started it.
            TheManager.MakeServerUseOptions();
            Assert.True(TheManager.Server.Running);
            return TheManager.Server;
        }

        /// <summary>
        /// The server answers on this (the UI) thread, so the request goes from another while
        /// this one pumps. Gives the status and the body.
        /// </summary>
        private static string Send(HttpRemoteServer Server, string Path, string Body)
        {
            // The request runs on a pool thread because blocking this thread would keep the server
            // from answering.
            Task<string> TheRequest = Task.Run(() =>
            {
                string TheBody;
                HttpStatusCode TheCode = WebRemoteTests.Send(Server, Path, Body, null, out TheBody);
                return TheCode + " " + TheBody;
            });
            // PumpUntil keeps the message loop running until the request finishes; after that,
            // Result returns at once.
            Assert.True(TestProgram.PumpUntil(() => TheRequest.IsCompleted));
            return TheRequest.Result;
        }

        /// <summary>
        /// Saved as on, with the intro shown a while before the screens: the data output (to a
        /// receiver here), the web remote (on a port of its own, asked all along), the score banner
        /// and videos. None of them does anything before the start-up check switches them off.
        /// </summary>
        [Fact]
        public void WithNothingRegisteredScreensShowCreatedByAndLicensedFeaturesAreSwitchedOffAndStayOff()
        {
            // Port 0 lets the operating system choose a free port, which is read back from
            // LocalEndpoint.
            TcpListener Receiver = new TcpListener(IPAddress.Loopback, 0);
            int WebRemotePort = TestProgram.FreePort();
            int WebRemoteAnswers = 0;
            bool Asking = true;
            // After 500 ms this timer clicks the intro's Start button so the start-up can go on.
            System.Windows.Forms.Timer TheIntroStarter = new System.Windows.Forms.Timer { Interval = 500 };
            TheIntroStarter.Tick += (sender, e) =>
            {
                TheIntroStarter.Stop();
                // Expects the intro to be the only open form when the timer ticks.
                Application.OpenForms.Cast<Form>().Single().Controls.OfType<Button>().Single(b => b.Text == "Start").PerformClick();
            };
            Receiver.Start();
            Task TheAsker = Task.Run(() =>
            {
                // Keeps trying to connect to the web remote until the finally block clears Asking.
                while (Volatile.Read(ref Asking))
                {
                    try
                    {
                        // Each attempt opens a new connection, and a refused connection throws a
                        // SocketException that is ignored.
                        using (TcpClient TheClient = new TcpClient("127.0.0.1", WebRemotePort))
                        using (StreamWriter TheWriter = new StreamWriter(TheClient.GetStream()))
                        {
                            TheWriter.Write("GET / HTTP/1.0\r\nHost: 127.0.0.1\r\n\r\n");
                            TheWriter.Flush();
                            // Counts only answers whose status line contains " 200 ". An empty
                            // stream gives null, which is treated as an empty line.
                            if ((new StreamReader(TheClient.GetStream()).ReadLine() ?? "").Contains(" 200 "))
                            {
                                Interlocked.Increment(ref WebRemoteAnswers);
                            }
                        }
                    }
                    catch (SocketException)
                    {
                    }
                    catch (IOException)
                    {
                    }
                    Thread.Sleep(2);
                }
            });
            // Started before Run so that it ticks inside the program's message loop while the
            // intro shows.
            TheIntroStarter.Start();
            try
            {
                // These options are saved as on before the start, so the start-up check finds them
                // on.
                TestProgram.Run((O, I) =>
                {
                    O.ShowIntroScreenAtStartup.Value = true;
                    O.DataOutput.DataOutputEnabled.Value = true;
                    O.DataOutput.SportzcastServerAddress.Value = "127.0.0.1";
                    O.DataOutput.SportzcastServerPort.Value = ((IPEndPoint)Receiver.LocalEndpoint).Port;
                    I.WebRemoteOptions.Running.Value = true;
                    I.WebRemoteOptions.PortAuto.Value = false;
                    I.WebRemoteOptions.Port.Value = WebRemotePort;
                }, TheScoreboard =>
                {
                    Form[] TheScreens = Application.OpenForms.OfType<GALRARIX.Scoreboard.BaseScoreboardForm>().Where(f => f.Visible).ToArray();
                    Assert.Equal(3, TheScreens.Length);
                    Assert.All(TheScreens, f => Assert.Equal("www.norrirex.example", f.Controls.Find("lblCreatedBy", true)[0].Text));
                    // Pending stays false if no connection ever reached the receiver, which means
                    // no data output was sent.
                    Assert.False(Receiver.Pending());
                    Assert.Equal(0, Volatile.Read(ref WebRemoteAnswers));
                    // The banner form's handle was never created, so the banner was never shown.
                    Assert.False(Field<GALRARIX.ScoreBanner.ScoreBannerScreen>(TheScoreboard, "_m_oScoreBannerScreen").Form.IsHandleCreated);
                    Assert.False(TheScoreboard.Options.DataOutput.DataOutputEnabled.Value);
                    Assert.False(TheScoreboard.InteractiveOptions.WebRemoteOptions.Running.Value);
                    Assert.False(TheScoreboard.Options.VideosEnabled.Value);
                    Assert.False(TheScoreboard.Options.ShowScoreBanner.Value);

                    TheScoreboard.ShowOptions(new GALRARIX.Common.FormWrapper(null));
                    frmOptions TheForm = Application.OpenForms.OfType<frmOptions>().Single();
                    TheForm.chkVideosEnabled.Checked = true;
                    TheForm.chkShowScoreBanner.Checked = true;
                    // The check is undone as soon as it is set, and the video player controls stay
                    // disabled.
                    Assert.False(TheForm.chkVideosEnabled.Checked);
                    Assert.False(TheForm.vpsVideoPlayer.Enabled);
                    TheForm.btnOk.PerformClick();
                    Assert.False(TheScoreboard.Options.VideosEnabled.Value);
                    Assert.False(TheScoreboard.Options.ShowScoreBanner.Value);

                    ScoreboardOptions TheSaved = new ScoreboardOptions();
                    // A fresh options object loaded from the registry shows that the switched-off
                    // values were saved, not only held in memory.
                    new OptionStorageRegistry.ParentKeyKeyPathOptions(Registry.CurrentUser, TestProgram.KEY_PATH + "\\Options", TheSaved).Load();
                    Assert.False(TheSaved.DataOutput.DataOutputEnabled.Value);
                    Assert.False(TheSaved.VideosEnabled.Value);
                    Assert.False(TheSaved.ShowScoreBanner.Value);
                });
            }
            finally
            {
                // Clearing the flag first lets the asker's loop end, so the Wait below returns.
                Volatile.Write(ref Asking, false);
                TheAsker.Wait();
                TheIntroStarter.Dispose();
                Receiver.Stop();
            }
        }

        [Fact]
        public void WebRemoteCommandsAndEndpointsRunTheScoreboardUntilTheTrialNoticeShows()
        {
            TestProgram.Run(null, S =>
            {
                HttpRemoteServer Server = StartWebRemote(S);
                Func<string> TimeoutType = () => S.TimeoutType.Data.ToString();
                Func<string> Buzzer = () => Field<GALRARIX.Common.PlaySound>(S, "m_oSoundBuzzer").IsLooping.ToString();
                // Each row gives a command, its action and value, a reader of the resulting state
                // and the expected text. Worked: team-1-tol Change -1 gives 4 from the starting 5,
                // and period Change 1 gives 2 from 1.
                var Steps = new (string Command, string Action, string Value, Func<string> Read, string Expected)[]
                {
                    ("team-1-score", "Change", "3", () => S.Team1ScoreFormatted.Data, "3"),
                    ("team-2-score", "Set", "9", () => S.Team2ScoreFormatted.Data, "9"),
                    ("team-1-tol", "Change", "-1", () => S.Team1TolFormatted.Data, "4"),
                    ("team-2-tol", "Set", "2", () => S.Team2TolFormatted.Data, "2"),
                    ("period", "Change", "1", () => S.PeriodFormatted.Data, "2"),
                    ("period-time", "Set", "5:31", () => S.PeriodTimeFormatted.Data.Trim(), "5:31"),
                    ("period-time-reset", "Execute", "", () => S.PeriodTimeFormatted.Data.Trim(), "20:00"),
                    ("shot-clock-time", "Set", "14", () => S.ShotClockTimeFormatted.Data.Replace(" ", ""), "14"),
                    ("shot-clock-reset-2", "Execute", "", () => S.ShotClockTimeFormatted.Data.Replace(" ", ""), "24"),
                    ("shot-clock-reset-1", "Execute", "", () => S.ShotClockTimeFormatted.Data.Replace(" ", ""), "35"),
                    ("toggle-time-of-day", "Execute", "", () => S.MainClockSource.Data.ToString(), "TimeOfDay"),
                    ("toggle-time-of-day", "Execute", "", () => S.MainClockSource.Data.ToString(), "PeriodTime"),
                    ("timeout-1-toggle", "Execute", "", TimeoutType, "Timeout1"),
                    ("timeout-2-toggle", "Execute", "", TimeoutType, "Timeout2"),
                    ("timeout-2-toggle", "Execute", "", TimeoutType, "None"),
                    ("possession-team-1", "Execute", "", () => S.GamePossession.Data.ToString(), "Team1"),
                    ("possession-team-2", "Execute", "", () => S.GamePossession.Data.ToString(), "Team2"),
                    ("possession-none", "Execute", "", () => S.GamePossession.Data.ToString(), "None"),
                    ("buzzer-toggle", "Execute", "", Buzzer, "True"),
                    ("buzzer-toggle", "Execute", "", Buzzer, "False"),
                    ("player-number", "Set", "7", () => S.PlayerNumberFormatted.Data, "7"),
                    ("player-fouls", "Set", "3", () => S.PlayerFoulsFormatted.Data, "3"),
                };
                foreach (var TheStep in Steps)
                {
                    // The JSON body is built by string concatenation from the row's action and
                    // value.
                    string TheAnswer = Send(Server, "/command/" + TheStep.Command, "{\"Action\":\"" + TheStep.Action + "\",\"Value\":\"" + TheStep.Value + "\"}");
                    // Comparing tuples that include the command name shows which row failed.
                    // "NoContent " ends in a space because the body is empty.
                    Assert.Equal((TheStep.Command, "NoContent ", TheStep.Expected), (TheStep.Command, TheAnswer, TheStep.Read()));
                }

                // The six endpoints of the page's dialogs.
                Assert.Equal("OK {\"CanResetMainClock\":true}", Send(Server, "/get-can-reset-main-clock", "{}"));
                Assert.Equal("NoContent ", Send(Server, "/save-option-show-only-on-court-players", "{\"ShowOnlyOnCourtPlayers\":false}"));
                Assert.False(S.InteractiveOptions.ShowOnlyOnCourtPlayers.Value);
                Assert.Equal("OK {\"ChangeAmount\":1,\"CanChangeTeamByAmount\":true,\"TeamRoster\":[],\"ShowOnlyOnCourtPlayers\":false,\"TrackPlayerFouls\":true}", Send(Server, "/choose-player-initial", "{\"Team\":\"Team1\",\"ScoreboardField\":\"Fouls\",\"Action\":\"Change\",\"Amount\":1}"));
                // Applies a change of 2 to the team's fouls only, which the next assertion reads
                // back as 2.
                Assert.StartsWith("OK {\"Completed\":true,", Send(Server, "/choose-player-apply", "{\"Team\":\"Team1\",\"ScoreboardField\":\"Fouls\",\"Action\":\"Change\",\"Amount\":2,\"IsTeam\":true,\"IsPersonal\":false}"));
                Assert.Equal("2", S.Team1FoulsFormatted.Data);
                Assert.Equal("OK {\"PlayersOnCourtCount\":5,\"Team1Roster\":[],\"Team2Roster\":[]}", Send(Server, "/choose-players-on-court-initial", "{}"));
                Assert.StartsWith("OK {\"Success\":true,", Send(Server, "/choose-players-on-court-apply", "{\"Team1Roster\":[],\"Team2Roster\":[]}"));
                // These three requests check the error answers for an unknown team, broken JSON
                // and an empty body.
                Assert.Equal("BadRequest Invalid Team.", Send(Server, "/choose-player-initial", "{\"Team\":\"Team3\",\"ScoreboardField\":\"Fouls\",\"Action\":\"Change\",\"Amount\":1}"));
                Assert.Equal("BadRequest Invalid JSON object.", Send(Server, "/choose-players-on-court-apply", "{"));
                Assert.Equal("BadRequest Empty JSON request.", Send(Server, "/choose-players-on-court-initial", ""));

                Assert.Equal("NoContent ", Send(Server, "/command/reset-team-fouls", "{\"Action\":\"Execute\"}"));
                Assert.Equal("0", S.Team1FoulsFormatted.Data);
                Assert.Equal("NoContent ", Send(Server, "/command/new-game", "{\"Action\":\"Execute\"}"));
                // A new game puts both scores back to 0 and the period back to 1.
                Assert.Equal("0 0 1", S.Team1ScoreFormatted.Data + " " + S.Team2ScoreFormatted.Data + " " + S.PeriodFormatted.Data);
                Assert.Contains(">HOME<", Send(Server, "/", null));

                // While the trial notice shows, the remote only answers its message; then the
                // licence switches the remote off.
                const string TRIAL_NOTICE = "OK {\"GeneralMessage\":\"The scoreboard is showing the trial notice.  Please close the trial notice on the scoreboard computer and try again.\"}";
                string CommandBody = null, EndpointBody = null;
                // The handler sends both requests while the trial notice is visible. Send pumps
                // the message loop, so the server answers during the notice.
                S.RegistrationMain.VerifyRegDuringRunVisibleChanged += Visible =>
                {
                    if (Visible)
                    {
                        CommandBody = Send(Server, "/command/team-1-score", "{\"Action\":\"Change\",\"Value\":\"1\"}");
                        EndpointBody = Send(Server, "/get-can-reset-main-clock", "{}");
                    }
                };
                S.CheckRegistrationDuringRun(BasketballScoreboardPro.DuringRunReasonEnum.DuringRun);
                Assert.Equal(TRIAL_NOTICE, CommandBody);
                Assert.Equal(TRIAL_NOTICE, EndpointBody);
                // The score stays at 0 from the new game, so the command sent during the notice
                // was not applied.
                Assert.Equal("0", S.Team1ScoreFormatted.Data);
                Assert.False(Server.Running);
                Assert.False(S.InteractiveOptions.WebRemoteOptions.Running.Value);
            });
        }

        [Fact]
        public void DataOutputSendsBasketballRecordsOfScoreAndClockChangesToTheReceiver()
        {
            TcpListener Receiver = new TcpListener(IPAddress.Loopback, 0);
            Receiver.Start();
            ConcurrentQueue<string> Records = new ConcurrentQueue<string>();
            ManualResetEventSlim Dropped = new ManualResetEventSlim();
            // The receiver accepts exactly two connections, one after the other, and records each
            // line it reads.
            Task.Run(() =>
            {
                // The receiver drops the first connection after its first record.
                for (int TheConnection = 0; TheConnection < 2; TheConnection++)
                {
                    using (TcpClient TheClient = Receiver.AcceptTcpClient())
                    using (StreamReader TheReader = new StreamReader(TheClient.GetStream()))
                    {
                        string TheLine;
                        while ((TheLine = TheReader.ReadLine()) != null)
                        {
                            Records.Enqueue(TheLine);
                            if (TheConnection == 0)
                            {
                                // Leaving the loop disposes the client, which closes the first
                                // connection after one record.
                                break;
                            }
                        }
                    }
                    // Set after each connection ends, so the first drop already sets it.
                    Dropped.Set();
                }
            });
            try
            {
                TestProgram.Run(null, S =>
                {
                    S.Options.DataOutput.SportzcastServerAddress.Value = "127.0.0.1";
                    S.Options.DataOutput.SportzcastServerPort.Value = ((IPEndPoint)Receiver.LocalEndpoint).Port;
                    S.Options.DataOutput.DataOutputEnabled.Value = true;
                    // Applies the changed options the way the options dialog would, which starts
                    // the data output.
                    SaveAndApplyOptions(S);
                    Assert.True(TestProgram.PumpUntil(() => Records.Count > 0));

                    // The lost connection is noticed, and the next change connects again.
                    Assert.True(TestProgram.PumpUntil(() => Dropped.IsSet));
                    // Waits 500 ms so the program can notice the lost connection before the next
                    // change.
                    TestProgram.PumpFor(500);
                    S.Team1ScoreController.ChangeValue(12);
                    // Waits for a record with " 12" at positions 11 to 13; the clock check below
                    // looks for " 531" at positions 2 to 5.
                    Assert.True(TestProgram.PumpUntil(() => Records.Any(r => r.Substring(11, 3) == " 12")));
                    S.PeriodTimeController.SetTime(new TimeSpan(0, 5, 31));
                    Assert.True(TestProgram.PumpUntil(() => Records.Any(r => r.Substring(2, 4) == " 531")));
                    // Every record, on both connections, begins with the same two characters,
                    // "03".
                    Assert.All(Records, r => Assert.Equal("03", r.Substring(0, 2)));
                    // Each record leaves with its time stamp.
                    Assert.All(Records, r => Assert.Matches("^[0-9A-F]{12}$", r.Substring(138, 12)));
                });
            }
            finally
            {
                Receiver.Stop();
            }
        }

        [Fact]
        public void ScoreBannerFollowsTheGameTakesTheKeysAndAsksBeforeClosing()
        {
            TestProgram.Run((O, I) => O.ConfirmCloseScoreboard.Value = true, S =>
            {
                GALRARIX.ScoreBanner.ScoreBannerScreen TheBanner = Field<GALRARIX.ScoreBanner.ScoreBannerScreen>(S, "_m_oScoreBannerScreen");
                // Reads one of the banner's private fields by name, so the test can see what the
                // banner holds.
                Func<string, object> Shown = Name => typeof(GALRARIX.ScoreBanner.ScoreBannerScreen).GetField(Name, PRIVATE).GetValue(TheBanner);
                S.ScoreBannerSetVisible(true);
                Assert.True(TheBanner.Form.Visible);

                S.PeriodTimeController.SetTime(new TimeSpan(0, 5, 31));
                S.ShotClockTimeController.SetTime(TimeSpan.FromSeconds(14));
                S.Team2ScoreController.SetValue(9);
                S.Team2TolController.SetValue(3);
                S.PeriodController.SetValue(2);
                // Two presses of the team 1 plus-3 key sent to the banner form give 0 + 3 + 3 = 6.
                PressKey(TheBanner.Form, S.Options.KeyTeam1ScorePlus3.Value);
                PressKey(TheBanner.Form, S.Options.KeyTeam1ScorePlus3.Value);
                Assert.Equal("6", S.Team1ScoreFormatted.Data);
                // The period time keeps its leading space, and team 1's timeouts left, 5, were not
                // changed by the test.
                Assert.Equal(new object[] { " 5:31", "14", "6", "9", 5L, 3L, "2" }, new[] { "m_sPeriodTime", "m_sShotClockTime", "m_sTeam1Score", "m_sTeam2Score", "m_lTeam1TOLs", "m_lTeam2TOLs", "m_sPeriod" }.Select(Shown));

                // Closing it asks, like closing a screen: No keeps it open, Yes lets it close (the
                // scoreboard then closes from the message loop).
                foreach (bool Answer in new[] { false, true })
                {
                    bool Asked = false;
                    using (TestProgram.WhenShown(f => f.Text == S.ProgramName, f =>
                    {
                        Asked = true;
                        f.DialogResult = Answer ? DialogResult.Yes : DialogResult.No;
                    }))
                    {
                        TheBanner.Form.Close();
                    }
                    Assert.True(Asked);
                    // No leaves the banner visible; Yes hides it.
                    Assert.Equal(!Answer, TheBanner.Form.Visible);
                }
            });
        }

        [Fact]
        public void VideosPlayOnTheDisplayScreenFromButtonKeyAndWebRemoteAndEndOrGiveWayToTheScoreboard()
        {
            TestProgram.Run((O, I) =>
            {
                VideoPlayerOptionVideoQueue TheQueue = new VideoPlayerOptionVideoQueue();
                TheQueue.Name.Value = "Intro";
                TheQueue.TriggerKey.Value = Keys.F7;
                TheQueue.Videos.Add(new VideoPlayerOptionVideo());
                TheQueue.Videos[0].VideoFile.Value = "intro.mp4";
                // One queue named "Intro" with a single video, started by F7.
                O.VideoPlayer.VideoQueues.Add(TheQueue);
            }, S =>
            {
                frmControlScreen TheControlScreen = Application.OpenForms.OfType<frmControlScreen>().Single();
                frmDisplayScreenWithPlayerFouls TheDisplay = Application.OpenForms.OfType<frmDisplayScreenWithPlayerFouls>().Single();
                // The display is showing a video when its main panel stack's current panel is the
                // video panel.
                Func<bool> ShowsVideo = () => TheDisplay.psMain.CurrentPanel == TheDisplay.pspMainVideo;
                // The licence switched videos off: the trigger key plays nothing.
                PressKey(TheControlScreen, Keys.F7);
                Assert.False(ShowsVideo());

                S.Options.VideosEnabled.Value = true;
                SaveAndApplyOptions(S);
                // Finds the queue's button by its text inside the first child of the video player
                // control.
                Button TheQueueButton = TheControlScreen.vpcVideoPlayerControl.Controls[0].Controls.OfType<Button>().Single(b => b.Text == "Intro");
                TheQueueButton.PerformClick();
                Assert.True(ShowsVideo());
                Assert.Equal("intro.mp4", TheDisplay.mpVideo.URL);
                // The show-scoreboard key brings the display back from the video to the
                // scoreboard.
                PressKey(TheControlScreen, S.Options.KeyShowScoreboard.Value);
                Assert.False(ShowsVideo());

                // The trigger key also works when it is pressed on the display screen.
                PressKey(TheDisplay, Keys.F7);
                Assert.True(ShowsVideo());
                // Waits, with no further input, until the display leaves the video panel.
                Assert.True(TestProgram.PumpUntil(() => !ShowsVideo()));

                HttpRemoteServer Server = StartWebRemote(S);
                // The page lists the queues; the command takes a queue by its place in the list.
                Assert.Contains("id=\"video-queues\">[\"Intro\"]</script>", Send(Server, "/", null));
                // Index 1 is out of range with only one queue, so the request is refused and no
                // video starts.
                Assert.Equal("BadRequest Invalid Value.", Send(Server, "/command/video-player", "{\"Action\":\"Trigger\",\"Value\":\"1\"}"));
                Assert.False(ShowsVideo());
                Assert.Equal("NoContent ", Send(Server, "/command/video-player", "{\"Action\":\"Trigger\",\"Value\":\"0\"}"));
                Assert.True(ShowsVideo());
                Assert.Equal("NoContent ", Send(Server, "/command/show-scoreboard", "{\"Action\":\"Execute\"}"));
                Assert.False(ShowsVideo());
                // Stops the server started in this test.
                Server.Stop();
            });
        }

        [Fact]
        public void TheGameIsSavedOnATimerAndAtCloseAndResumesAtTheNextStartWithTheTimeoutEnded()
        {
            TestProgram.RunTwice(null, S =>
            {
                S.Team1ScoreController.SetValue(12);
                S.PeriodController.SetValue(2);
                S.PeriodTimeController.SetTime(new TimeSpan(0, 5, 31));
                S.ShotClockTimeController.SetTime(TimeSpan.FromSeconds(14));
                // Sets team 1's fouls to 4.
                S.Team1FoulsController.ApplyAction(true, false, TeamAndPlayerExternalController.TeamActionEnum.Set, 4, null);
                S.GamePossessionToggleTeam2();
                S.Timeout1Toggle();
                // Waits up to 3000 ms for the timed save to write team 1's score to the registry
                // as a long 12. The null-conditional call handles a key that has not been written
                // yet.
                Assert.True(TestProgram.PumpUntil(() => Equals(Registry.CurrentUser.OpenSubKey(TestProgram.KEY_PATH + "\\State\\Team1Score")?.GetValue("Value"), 12L), 3000));

                // Changed just before the close: only the close saves it.
                S.Team2ScoreController.SetValue(9);
            }, S =>
            {
                // Worked: "1 4" is the shot clock's 14, because the formatted value keeps a space
                // between the digits. Team 1's fouls are 4 and possession is Team2.
                Assert.Equal("12 9 2 5:31 1 4 4 Team2", string.Join(" ", S.Team1ScoreFormatted.Data, S.Team2ScoreFormatted.Data, S.PeriodFormatted.Data, S.PeriodTimeFormatted.Data.Trim(), S.ShotClockTimeFormatted.Data, S.Team1FoulsFormatted.Data, S.GamePossession.Data));
                // The timeout started before the close is ended at the next start, and the main
                // clock is back on the period time.
                Assert.Equal(BasketballScoreboardPro.TimeoutTypeEnum.None, S.TimeoutType.Data);
                Assert.Equal(BasketballScoreboardPro.MainClockSourceEnum.PeriodTime, S.MainClockSource.Data);
            });
        }
    }
}
