using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using GALRARIX.NetworkConnection;
using GALRARIX.NetworkScoreboard;
using GALRARIX.OptionsModular;
using GALRARIX.Registration;
using GALRARIX.Scoreboard;
using Microsoft.Win32;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    public class FrameworkTests : IDisposable
    {
        private readonly string m_sKeyPath = "Software\\Basketball_Scoreboard_Pro.Tests\\" + Guid.NewGuid().ToString("N");

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(m_sKeyPath, false);
        }

        /// <summary>
        /// Closes the scoreboard like the program's screens do: only a close the user started asks.
        /// </summary>
        public class TestForm : BaseScoreboardForm
        {
            public TestForm(BaseScoreboard TheScoreboard)
            {
                FormClosing += delegate (object sender, FormClosingEventArgs e)
                {
                    if (IsClosing || e.CloseReason == CloseReason.ApplicationExitCall || e.CloseReason == CloseReason.FormOwnerClosing)
                    {
                        return;
                    }
                    bool Cancel = e.Cancel;
                    TheScoreboard.FormClosing(ref Cancel, true);
                    e.Cancel = Cancel;
                };
            }
        }

        private class TestScoreboard : BaseNetworkScoreboard
        {
            private readonly string m_sKeyPath;
            private readonly string[] m_oDefaultIds;
            public readonly ProfileScreenType One = new ProfileScreenType("one", "One", typeof(TestForm));
            public readonly ProfileScreenType OneB = new ProfileScreenType("one-b", "One B", typeof(TestForm));
            public readonly ProfileScreenType Two = new ProfileScreenType("two", "Two", typeof(TestForm));
            public readonly ProfileScreenType Three = new ProfileScreenType("three", "Three", typeof(TestForm));
            public bool Answer;
            public int Asked;
            public int Closed;

            public TestScoreboard(string KeyPath, params string[] DefaultIds)
            {
                m_sKeyPath = KeyPath;
                m_oDefaultIds = DefaultIds;
            }

            public override string ProgramName => "Test Scoreboard";
            protected override void InitializeScoreboard() { }
            protected override ProfileScreenTypeGroupList GetProfileScreenTypeGroups()
            {
                return new ProfileScreenTypeGroupList(new[] {
                    new ProfileScreenTypeGroup("G1", "", new[] { One, OneB }),
                    new ProfileScreenTypeGroup("G2", "", new[] { Two }),
                    new ProfileScreenTypeGroup("G3", "", new[] { Three }) });
            }
            protected override string[] GetProfileScreenTypeGroupIdsForDefaultProfile() => m_oDefaultIds;
            protected override RegistryKey ProfileRegistryParentKey => Registry.CurrentUser;
            protected override string ProfileRegistryKeyPath => m_sKeyPath + "\\Profile";
            protected override IBaseOptionStructure ScoreboardOptions => null;
            protected override bool AskToCloseScoreboard() { Asked++; return Answer; }
            protected override void CloseScoreboard() { Closed++; base.CloseScoreboard(); }

            public bool Launch() => PostIntroLaunch();
            public void Close() => DoCloseScoreboardProcess();
            public void Save() => SaveProfile();
            public void Replace(ReplaceProfileScreenList TheList) => ReplaceCurrentProfile(TheList);
            public ProfileScreen Shown(ProfileScreenType TheType) => GetEnabledProfileScreen(TheType.ProfileScreenTypeGroup);
        }

        [Fact]
        public void WithoutASavedProfileTheDefaultIsBuiltFromTheIdsAndSaved()
        {
            TestScoreboard First = new TestScoreboard(m_sKeyPath, "one", "two");
            First.LoadProfile();
            Assert.Same(First.One, First.Shown(First.One).ProfileScreenType);
            Assert.NotNull(First.Shown(First.Two));
            Assert.Null(First.Shown(First.Three));

            // Another default would give "three": the saved profile is used instead.
            TestScoreboard Second = new TestScoreboard(m_sKeyPath, "three");
            Second.LoadProfile();
            Assert.NotNull(Second.Shown(Second.One));
            Assert.NotNull(Second.Shown(Second.Two));
            Assert.Null(Second.Shown(Second.Three));
        }

        [Fact]
        public void ASavedProfileIsLoadedBackWithItsWindowStates()
        {
            TestScoreboard First = new TestScoreboard(m_sKeyPath, "one", "two");
            First.LoadProfile();
            ProfileScreen TheScreen = First.GetSavedOrDefaultProfileScreenForScreenType(First.OneB);
            TheScreen.FormState.Mode = FormState.FormStateModeEnum.Coordinates;
            TheScreen.FormState.Bounds = new Rectangle(10, 20, 300, 200);
            First.EnableProfileScreen(TheScreen);
            First.DisableProfileScreenTypeGroup(First.Two.ProfileScreenTypeGroup);
            First.Save();

            TestScoreboard Second = new TestScoreboard(m_sKeyPath, "three");
            Second.LoadProfile();
            ProfileScreen Loaded = Second.Shown(Second.One);
            Assert.Same(Second.OneB, Loaded.ProfileScreenType);
            Assert.Equal(FormState.FormStateModeEnum.Coordinates, Loaded.FormState.Mode);
            Assert.Equal(new Rectangle(10, 20, 300, 200), Loaded.FormState.Bounds);
            Assert.Null(Second.Shown(Second.Two));
            Assert.Null(Second.Shown(Second.Three));
            // The disabled screens stay in the profile.
            Assert.False(Second.GetSavedOrDefaultProfileScreenForScreenType(Second.One).Enabled);
            Assert.Same(Second.GetSavedOrDefaultProfileScreenForScreenType(Second.Two), Second.GetSavedOrDefaultProfileScreenForScreenType(Second.Two));
        }

        [Fact]
        public void LaunchShowsTheScreensAndClosingClosesThemOnceWithoutAsking()
        {
            TestScoreboard TheScoreboard = new TestScoreboard(m_sKeyPath, "one", "two");
            Assert.True(TheScoreboard.Launch());
            BaseScoreboardForm FormOne = TheScoreboard.Shown(TheScoreboard.One).Form;
            BaseScoreboardForm FormTwo = TheScoreboard.Shown(TheScoreboard.Two).Form;
            Assert.True(FormOne.Visible && FormTwo.Visible);

            TheScoreboard.Close();
            TheScoreboard.Close();

            Assert.True(FormOne.IsDisposed && FormTwo.IsDisposed);
            Assert.Equal(0, TheScoreboard.Asked);
            Assert.Equal(1, TheScoreboard.Closed);
            Assert.True(TheScoreboard.Shown(TheScoreboard.One).Enabled);
        }

        [Fact]
        public void LaunchWithNoScreenToShowFails()
        {
            TestScoreboard TheScoreboard = new TestScoreboard(m_sKeyPath, "unknown");
            Assert.False(TheScoreboard.Launch());
        }

        [Fact]
        public void ClosingAScreenAsksAndNoKeepsItOpen()
        {
            TestScoreboard TheScoreboard = new TestScoreboard(m_sKeyPath, "one");
            TheScoreboard.Launch();
            BaseScoreboardForm TheForm = TheScoreboard.Shown(TheScoreboard.One).Form;

            TheForm.Close();
            Assert.Equal(1, TheScoreboard.Asked);
            Assert.False(TheForm.IsDisposed);
            Assert.Equal(0, TheScoreboard.Closed);

            bool Cancel = false;
            TheScoreboard.Answer = true;
            TheScoreboard.FormClosing(ref Cancel, true);
            Assert.False(Cancel);
            // The scoreboard closes after the asking screen, from the message loop.
            Application.DoEvents();
            Assert.Equal(1, TheScoreboard.Closed);
            Assert.True(TheForm.IsDisposed);
        }

        [Fact]
        public void ReplacingTheProfileClosesTheOldScreensOpensTheNewAndSaves()
        {
            TestScoreboard TheScoreboard = new TestScoreboard(m_sKeyPath, "one", "two");
            TheScoreboard.Launch();
            BaseScoreboardForm OldForm = TheScoreboard.Shown(TheScoreboard.One).Form;
            ReplaceProfileScreenList TheList = new ReplaceProfileScreenList();
            TheList.Add(new ReplaceProfileScreen { ScreenTypeId = "three", Enabled = true, CurrentBounds = new Rectangle(5, 6, 320, 240) });
            TheList.Add(new ReplaceProfileScreen { ScreenTypeId = "one", Enabled = false });
            TheList.Add(new ReplaceProfileScreen { ScreenTypeId = "gone", Enabled = true });

            TheScoreboard.Replace(TheList);

            Assert.True(OldForm.IsDisposed);
            Assert.Equal(0, TheScoreboard.Asked);
            Assert.True(TheScoreboard.Shown(TheScoreboard.Three).Form.Visible);
            Assert.Null(TheScoreboard.Shown(TheScoreboard.One));
            TheScoreboard.Close();

            TestScoreboard Loaded = new TestScoreboard(m_sKeyPath, "one");
            Loaded.LoadProfile();
            Assert.Null(Loaded.Shown(Loaded.One));
            Assert.Null(Loaded.Shown(Loaded.Two));
            Assert.Equal(new Size(320, 240), Loaded.Shown(Loaded.Three).FormState.Bounds.Size);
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
                TheForm.CodeResizingChanged += (sender, IsCodeResizing) => Resizing.Add(IsCodeResizing);

                TheForm.FlipFullScreen();
                Assert.Equal(Screen.FromControl(TheForm).Bounds, TheForm.Bounds);
                Assert.Equal(FormBorderStyle.None, TheForm.FormBorderStyle);
                TheForm.FlipFullScreen();

                Assert.Equal(new Rectangle(30, 40, 300, 200), TheForm.Bounds);
                Assert.Equal(FormBorderStyle.Sizable, TheForm.FormBorderStyle);
                Assert.Equal(new[] { true, false, true, false }, Resizing);
            }
        }

        [Fact]
        public void TheLicenceStandInRefusesAndDisablesEveryFeature()
        {
            RegMain TheRegMain = new RegMain("Test", new long[] { 1, 2 }, "1.0", "");
            List<bool> Visible = new List<bool>();
            TheRegMain.VerifyRegDuringRunVisibleChanged += TheVisible => Visible.Add(TheVisible);
            string FeatureName = "Videos";
            FeatureWithDisable[] Features = { new FeatureWithDisable("Videos", ""), new FeatureWithDisable("Score Banner", "") };

            Assert.NotEqual(RegMain.FeatureStateReturn.Enable, TheRegMain.FeatureEnable(1, ref FeatureName, null));
            Assert.False(TheRegMain[1]);
            Assert.True(TheRegMain.ProgramCodeRequiresOverride(2));
            TheRegMain.VerifyRegDuringRun(0, 1, Features, "");

            Assert.True(Features[0].Disabled && Features[1].Disabled);
            Assert.Equal(new[] { true, false }, Visible);
        }

        [Fact]
        public void NetClientReceivesLinesSendsTextAndReportsALostConnection()
        {
            TcpListener TheListener = new TcpListener(IPAddress.Loopback, 0);
            TheListener.Start();
            NetClient TheClient = new NetClient();
            ManualResetEvent GotLine = new ManualResetEvent(false);
            ManualResetEvent Lost = new ManualResetEvent(false);
            string Received = null;
            TheClient.DataReceived += TheMessage => { Received = TheMessage; GotLine.Set(); };
            TheClient.Disonnected += () => Lost.Set();
            string Address = "127.0.0.1";
            int Port = ((IPEndPoint)TheListener.LocalEndpoint).Port;

            TheClient.Connect(ref Address, ref Port);
            using (TcpClient TheServerSide = TheListener.AcceptTcpClient())
            {
                StreamWriter TheWriter = new StreamWriter(TheServerSide.GetStream());
                TheWriter.Write("first line\n");
                TheWriter.Flush();
                Assert.True(GotLine.WaitOne(5000));
                Assert.Equal("first line", Received);

                string Message = "record\n";
                TheClient.SendData(ref Message);
                Assert.Equal("record", new StreamReader(TheServerSide.GetStream()).ReadLine());
            }
            Assert.True(Lost.WaitOne(5000));
            TheListener.Stop();
        }
    }
}
