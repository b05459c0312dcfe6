/*
 * Tests the HTTP remote server end to end over loopback. The tests cover commands posted as JSON
 * to /command/ paths for number and time components, basic authentication, the served page with
 * its tokens filled, running request handlers on a captured synchronization context, and the
 * manager and options control that start and stop the server. StartServer binds a server to
 * loopback on a port from TestProgram.FreePort. Send makes a real HttpWebRequest and returns
 * status and body even for error statuses. Each test stops its server in a finally block, or on
 * its own thread for the context test.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GALRARIX.HttpRemote2;
using GALRARIX.NumberComponents;
using GALRARIX.OptionsModular;
using GALRARIX.TimeComponents;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    public class WebRemoteTests
    {
        private static HttpRemoteServer StartServer()
        {
            HttpRemoteServer Server = new HttpRemoteServer();
            // Binding to loopback keeps the test server off other network interfaces.
            Server.Address = IPAddress.Loopback;
            Server.Start(TestProgram.FreePort());
            return Server;
        }

        /// <summary>
        /// A null Body sends a GET and any other body a JSON POST. Credentials are given as
        /// "user:password" and sent as a Basic Authorization header.
        /// </summary>
        internal static HttpStatusCode Send(HttpRemoteServer Server, string Path, string Body, string Credentials, out string ResponseBody)
        {
            HttpWebRequest Request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + Server.Port + Path);
            // No proxy, so the request goes straight to 127.0.0.1.
            Request.Proxy = null;
            Request.Timeout = 10000;
            if (Credentials != null)
            {
                Request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Credentials));
            }
            if (Body != null)
            {
                byte[] BodyBytes = Encoding.UTF8.GetBytes(Body);
                Request.Method = "POST";
                Request.ContentType = "application/json";
                using (Stream RequestStream = Request.GetRequestStream())
                {
                    RequestStream.Write(BodyBytes, 0, BodyBytes.Length);
                }
            }
            HttpWebResponse Response;
            try
            {
                Response = (HttpWebResponse)Request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                Response = (HttpWebResponse)ex.Response;
            }
            using (Response)
            using (StreamReader Reader = new StreamReader(Response.GetResponseStream(), Encoding.UTF8))
            {
                ResponseBody = Reader.ReadToEnd();
                return Response.StatusCode;
            }
        }

        [Fact]
        public void NumberCommandsChangeTheNumberOnlyWhileMessagesAreProcessed()
        {
            HttpRemoteServer Server = StartServer();
            try
            {
                // Score limited to 0..199, commanded under the name "team-1-score".
                NumberContainer Score = new NumberContainer(0, 199, false);
                new CommandReceiverNumber(Server, "team-1-score", Score.GetExternalController());
                string ResponseBody;

                // Change adds 3 to 0, giving 3, and a successful command answers 204 with no body.
                Assert.Equal(HttpStatusCode.NoContent, Send(Server, "/command/team-1-score", "{\"Action\":\"Change\",\"Value\":3}", null, out ResponseBody));
                Assert.Equal(3, Score.Value);
                // Value may arrive as a string; "42" parses and is set.
                Assert.Equal(HttpStatusCode.NoContent, Send(Server, "/command/team-1-score", "{\"Action\":\"Set\",\"Value\":\"42\"}", null, out ResponseBody));
                Assert.Equal(42, Score.Value);
                // "4x" does not parse; the answer is 400 with the message, and the score stays 42.
                Assert.Equal(HttpStatusCode.BadRequest, Send(Server, "/command/team-1-score", "{\"Action\":\"Set\",\"Value\":\"4x\"}", null, out ResponseBody));
                Assert.Equal("Invalid Value.", ResponseBody);
                // No body makes Send issue a GET, which the receiver answers as an empty JSON
                // request.
                Assert.Equal(HttpStatusCode.BadRequest, Send(Server, "/command/team-1-score", null, null, out ResponseBody));
                Assert.Equal("Empty JSON request.", ResponseBody);
                // No receiver is registered under "team-3-score", so the answer is 404.
                Assert.Equal(HttpStatusCode.NotFound, Send(Server, "/command/team-3-score", "{\"Action\":\"Change\",\"Value\":1}", null, out ResponseBody));

                // With message processing off, the server still answers 200 with a general
                // message, but the score is not touched.
                Server.ProcessMessages = false;
                Assert.Equal(HttpStatusCode.OK, Send(Server, "/command/team-1-score", "{\"Action\":\"Change\",\"Value\":1}", null, out ResponseBody));
                Assert.Contains("\"GeneralMessage\":", ResponseBody);
                Assert.Equal(42, Score.Value);
            }
            finally
            {
                Server.Stop();
            }
        }

        [Fact]
        public void TimeCommandsReadMinutesSecondsAndSignedSeconds()
        {
            HttpRemoteServer Server = StartServer();
            try
            {
                Clock PeriodTime = new Clock(new TimeSpan(0, 10, 0), GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down);
                new CommandReceiverTime(Server, "period-time", PeriodTime.GetExternalController());
                string ResponseBody;

                // "1:30.5" reads as minutes and seconds: 90.5 s.
                Assert.Equal(HttpStatusCode.NoContent, Send(Server, "/command/period-time", "{\"Action\":\"Set\",\"Value\":\"1:30.5\"}", null, out ResponseBody));
                Assert.Equal(TimeSpan.FromSeconds(90.5), PeriodTime.CurrentTime);
                // A signed seconds value as a change: 90.5 - 0.5 = 90 s.
                Assert.Equal(HttpStatusCode.NoContent, Send(Server, "/command/period-time", "{\"Action\":\"Change\",\"Value\":\"-0.5\"}", null, out ResponseBody));
                Assert.Equal(TimeSpan.FromSeconds(90), PeriodTime.CurrentTime);
                // A bare number is read as seconds.
                Assert.Equal(HttpStatusCode.NoContent, Send(Server, "/command/period-time", "{\"Action\":\"Set\",\"Value\":\"24\"}", null, out ResponseBody));
                Assert.Equal(TimeSpan.FromSeconds(24), PeriodTime.CurrentTime);
                // Three colon parts and a negative Set are both rejected, and the clock keeps 24
                // s.
                Assert.Equal(HttpStatusCode.BadRequest, Send(Server, "/command/period-time", "{\"Action\":\"Set\",\"Value\":\"1:2:3\"}", null, out ResponseBody));
                Assert.Equal(HttpStatusCode.BadRequest, Send(Server, "/command/period-time", "{\"Action\":\"Set\",\"Value\":\"-5\"}", null, out ResponseBody));
                Assert.Equal(TimeSpan.FromSeconds(24), PeriodTime.CurrentTime);
            }
            finally
            {
                Server.Stop();
            }
        }

        [Fact]
        public void WrongPasswordGets401AndTheRightOneGetsIn()
        {
            HttpRemoteServer Server = StartServer();
            try
            {
                // With a username and password set, a missing or wrong Authorization header gets
                // 401.
                Server.Username = "bench";
                Server.Password = "secret";
                string ResponseBody;

                Assert.Equal(HttpStatusCode.Unauthorized, Send(Server, "/", null, "bench:wrong", out ResponseBody));
                Assert.Equal(HttpStatusCode.Unauthorized, Send(Server, "/", null, null, out ResponseBody));
                Assert.Equal(HttpStatusCode.OK, Send(Server, "/", null, "bench:secret", out ResponseBody));
            }
            finally
            {
                Server.Stop();
            }
        }

        [Fact]
        public void PageComesWithItsTokensFilled()
        {
            HttpRemoteServer Server = StartServer();
            try
            {
                ContentTokenHandler Tokens = new ContentTokenHandler(Server);
                // Supplies the content for one token by reference. The page must show it exactly
                // as given, already escaped.
                Tokens.TokenContentRequested += (string Token, ref string Content) =>
                {
                    if (Token == "team-name-team-1")
                    {
                        Content = "HOME &amp; GUEST";
                    }
                };
                TeamPlayerStatistics Team1 = new TeamPlayerStatistics(null, "Team1Statistics", 99, 5);
                Team1.Roster = new Roster();
                RosterPlayer Player = new RosterPlayer();
                // A name that would close a script element checks that the embedded JSON escapes
                // the slash, as "<\/script>".
                Player.PlayerName.Value = "</script>";
                Player.PlayerNumber.Value = "7";
                Team1.Roster.Players.Add(Player);
                Tokens.AddTokenContent("team-1-players-json", new TokenContentTeamPlayerStatistics(Team1).ContentPlayersWithStatisticsJson);
                string Page;

                Assert.Equal(HttpStatusCode.OK, Send(Server, "/", null, null, out Page));
                Assert.Contains("<legend id=\"team-1-name\">HOME &amp; GUEST</legend>", Page);
                Assert.Contains("id=\"team-1-players\">[{\"Id\":\"" + Player.Id.Value + "\",\"PlayerName\":\"<\\/script>\",\"PlayerNumber\":\"7\",\"Fouls\":0,\"OnCourt\":false}]</script>", Page);
                // No unfilled token markers may remain in the page.
                Assert.DoesNotContain("{{", Page);
            }
            finally
            {
                Server.Stop();
            }
        }

        /// <summary>
        /// Stands for the UI thread's context: what is posted runs, in order, on the thread that
        /// calls Run.
        /// </summary>
        private class QueueContext : SynchronizationContext
        {
            /// <summary>
            /// Posted work, kept in order until Run takes it.
            /// </summary>
            private readonly System.Collections.Concurrent.BlockingCollection<Action> m_oQueue = new System.Collections.Concurrent.BlockingCollection<Action>();

            public override void Post(SendOrPostCallback d, object state)
            {
                m_oQueue.Add(() => d(state));
            }

            public void Run()
            {
                // Blocks waiting for work and ends only after Finish is called and the queue is
                // empty.
                foreach (Action TheWork in m_oQueue.GetConsumingEnumerable())
                {
                    TheWork();
                }
            }

            public void Finish()
            {
                m_oQueue.CompleteAdding();
            }
        }

        [Fact]
        public void TheScoreboardClaimsRequestsOnItsUIThread()
        {
            HttpRemoteServer Server = null;
            QueueContext UIContext = new QueueContext();
            int UIThreadId = 0;
            int HandlerThreadId = 0;
            ManualResetEvent Started = new ManualResetEvent(false);
            // The context is set before the server starts, so work the server posts to its
            // captured context runs on this thread.
            Thread UIThread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(UIContext);
                UIThreadId = Thread.CurrentThread.ManagedThreadId;
                Server = StartServer();
                Server.RequestReceived += (GALRARIX.HttpConnection.HttpServerContext Context, ref bool Handled) =>
                {
                    HandlerThreadId = Thread.CurrentThread.ManagedThreadId;
                    // Claims only one path and echoes the request body back; any other path is
                    // left unhandled.
                    Handled = Context.Request.Url.AbsolutePath == "/get-can-reset-main-clock";
                    if (Handled)
                    {
                        Context.Response.Headers["content-type"] = "application/json";
                        Context.Response.Body = Context.Request.Body;
                        Context.Response.Send();
                    }
                };
                // Lets the test thread go on only once Server is assigned.
                Started.Set();
                // Runs posted work until Finish, then stops the server on this same thread.
                UIContext.Run();
                Server.Stop();
            });
            UIThread.Start();
            Started.WaitOne();
            try
            {
                string ResponseBody;

                // A non-ASCII character checks that the body survives the UTF-8 round trip
                // unchanged.
                Assert.Equal(HttpStatusCode.OK, Send(Server, "/get-can-reset-main-clock", "{\"A\":\"\u00e9\"}", null, out ResponseBody));
                Assert.Equal("{\"A\":\"\u00e9\"}", ResponseBody);
                // The handler ran on the thread that owns the context, not on a server thread.
                Assert.Equal(UIThreadId, HandlerThreadId);
                // No handler claims this path, so it ends as 404.
                Assert.Equal(HttpStatusCode.NotFound, Send(Server, "/choose-player-initial", "{}", null, out ResponseBody));
            }
            finally
            {
                // Finish ends Run so the thread can stop the server. The bounded Join keeps a
                // stuck thread from hanging the run.
                UIContext.Finish();
                UIThread.Join(10000);
            }
        }

        [Fact]
        public void ManagerStepsPastABusyPreferredPortAndStopsTheServer()
        {
            HttpRemoteServer Server = new HttpRemoteServer();
            Server.Address = IPAddress.Loopback;
            HttpRemoteServerOption Options = new HttpRemoteServerOption();
            HttpRemoteServerManager Manager = new HttpRemoteServerManager(Server, Options);
            int Saves = 0;
            Manager.SaveOptions += sender => Saves++;
            // Port 0 lets the system choose a free port, and keeping the listener open makes that
            // port busy.
            TcpListener Busy = new TcpListener(IPAddress.Loopback, 0);
            Busy.Start();
            try
            {
                int BusyPort = ((IPEndPoint)Busy.LocalEndpoint).Port;
                Options.PortAutoPreferred.Value = BusyPort;
                Options.Running.Value = true;

                // The preferred port is taken, so the manager starts on another port, writes it
                // back into Options.Port and asks once for the options to be saved.
                Manager.MakeServerUseOptions();
                Assert.True(Server.Running);
                Assert.NotEqual(BusyPort, Server.Port);
                Assert.Equal(Server.Port, Options.Port.Value);
                Assert.Equal(1, Saves);

                // Turning Running off and applying the options again stops the server.
                Options.Running.Value = false;
                Manager.MakeServerUseOptions();
                Assert.False(Server.Running);
            }
            finally
            {
                Busy.Stop();
                Server.Stop();
            }
        }
    

        [Fact]
        public void TurningTheRemoteOnInTheOptionsAsksTheLicenceFirst()
        {
            HttpRemoteServer Server = new HttpRemoteServer();
            Server.Address = IPAddress.Loopback;
            HttpRemoteServerOption Options = new HttpRemoteServerOption();
            // A free preferred port so the licensed start below can succeed.
            Options.PortAutoPreferred.Value = TestProgram.FreePort();
            HttpRemoteServerManager Manager = new HttpRemoteServerManager(Server, Options);
            // Read by the licence callback at each click, so the test can grant it between clicks.
            bool Licensed = false;
            // Creating a control installs a WinForms context on this thread; the other tests'
            // servers must not pick it up.
            SynchronizationContext TestContext = SynchronizationContext.Current;
            using (HttpRemoteServerSelect Select = new HttpRemoteServerSelect())
            {
                new HttpRemoteServerSelectManager(Select, Manager, () => Licensed);
                // The control's running check box, found by name.
                Control RunningBox = Select.Controls["chkRunning"];
                // OnClick is protected, so reflection raises a click as the user would.
                Action ClickRunning = () => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(RunningBox, new object[] { EventArgs.Empty });
                try
                {
                    // Without a licence the click neither turns the option on nor starts the
                    // server.
                    ClickRunning();
                    Assert.False(Options.Running.Value);
                    Assert.False(Server.Running);

                    Licensed = true;
                    // Licensed: the server starts, the box is checked and the control shows the
                    // loopback endpoint with the server's port.
                    ClickRunning();
                    Assert.True(Server.Running);
                    Assert.True(((CheckBox)RunningBox).Checked);
                    Assert.Equal(new IPEndPoint(IPAddress.Loopback, Server.Port), Select.LocalEndPoint);

                    // A further click stops the server and clears the shown endpoint.
                    ClickRunning();
                    Assert.False(Server.Running);
                    Assert.Null(Select.LocalEndPoint);
                }
                finally
                {
                    Server.Stop();
                    SynchronizationContext.SetSynchronizationContext(TestContext);
                }
            }
        }
    }
}
