/*
 * Tests the video player's queues, the Sportzcast basketball record and the data output's requests
 * for that data, each on objects built directly. Video tests attach a MediaPlayer through the
 * external controller, add queues with AddQueue, and read what plays from the renderer's URL. The
 * data output test wraps a minimal StateItem in an item container and pumps the message loop to
 * let timed requests arrive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.OptionsModular;
using GALRARIX.Sportzcast;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    public class OutputAndMediaTests
    {
        /// <summary>
        /// Builds a queue named after its trigger key, with one video per file in the order given,
        /// and appends it to the options.
        /// </summary>
        private static VideoPlayerOptionVideoQueue AddQueue(VideoPlayerOption Options, Keys TriggerKey, params string[] Files)
        {
            VideoPlayerOptionVideoQueue TheQueue = new VideoPlayerOptionVideoQueue();
            TheQueue.Name.Value = "Queue " + TriggerKey;
            TheQueue.TriggerKey.Value = TriggerKey;
            foreach (string TheFile in Files)
            {
                VideoPlayerOptionVideo TheVideo = new VideoPlayerOptionVideo();
                TheVideo.VideoFile.Value = TheFile;
                TheQueue.Videos.Add(TheVideo);
            }
            Options.VideoQueues.Add(TheQueue);
            return TheQueue;
        }

        [Fact]
        public void TriggerKeyPlaysTheQueuesTwoVideosInOrderThenEndsPlayback()
        {
            VideoPlayer Player = new VideoPlayer();
            // A fresh KeyGroup with its own DisallowedKeys gives the options a key group of their
            // own.
            Player.Options = new VideoPlayerOption(new KeyGroup(new DisallowedKeys()));
            AddQueue(Player.Options, Keys.F9, "intro.mp4", "ad.mp4");
            MediaPlayer Renderer = new MediaPlayer();
            Player.GetExternalController().MediaPlayer = Renderer;
            List<string> Played = new List<string>();
            int Started = 0, Ended = 0;
            VideoPlayer.ExternalController Controller = Player.GetExternalController();
            Controller.PlaybackStarted += sender => Started++;
            Controller.PlaybackEnded += sender => Ended++;

            // F8 has no queue, so it is not taken; F9 is taken and starts playback at once.
            Assert.False(Player.GetExternalController().TriggerKeyPressed(Keys.F8));
            Assert.True(Player.GetExternalController().TriggerKeyPressed(Keys.F9));
            Assert.True(Player.IsPlaying);
            Stopwatch Waited = Stopwatch.StartNew();
            // Polls for up to ten seconds while pumping messages so playback can advance, adding
            // each new URL the renderer plays and skipping repeats of the same one.
            while (Player.IsPlaying && Waited.Elapsed.TotalSeconds < 10)
            {
                if (Renderer.IsPlaying && (Played.Count == 0 || Played[Played.Count - 1] != Renderer.URL))
                {
                    Played.Add(Renderer.URL);
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }

            Assert.Equal(new[] { "intro.mp4", "ad.mp4" }, Played);
            Assert.False(Player.IsPlaying);
            // Started and Ended fire once for the whole queue, not once per video.
            Assert.Equal(1, Started);
            Assert.Equal(1, Ended);
        }

        [Fact]
        public void OneVideoFromTheNextVideoPlaysTheFollowingVideoEachTime()
        {
            VideoPlayer Player = new VideoPlayer();
            Player.Options = new VideoPlayerOption(new KeyGroup(new DisallowedKeys()));
            VideoPlayerOptionVideoQueue TheQueue = AddQueue(Player.Options, Keys.F9, "a.mp4", "b.mp4");
            // With OneVideo and NextVideo, each trigger plays one video, starting after the one
            // played last time and wrapping to the first after the last: a, b, then a.
            TheQueue.NumberOfVideosToPlay.Value = VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.OneVideo;
            TheQueue.WhereToStart.Value = VideoPlayerOptionVideoQueue.WhereToStartEnum.NextVideo;
            MediaPlayer Renderer = new MediaPlayer();
            VideoPlayer.ExternalController Controller = Player.GetExternalController();
            Controller.MediaPlayer = Renderer;

            List<string> Played = new List<string>();
            for (int TheTime = 0; TheTime < 3; TheTime++)
            {
                Controller.TriggerQueue(TheQueue);
                Played.Add(Renderer.URL);
                // Playback is stopped between triggers so that each trigger starts afresh.
                Player.StopPlayback();
            }

            Assert.Equal(new[] { "a.mp4", "b.mp4", "a.mp4" }, Played);
        }

        [Fact]
        public void ACancelledTriggerPlaysNothingButTheKeyIsTaken()
        {
            VideoPlayer Player = new VideoPlayer();
            Player.Options = new VideoPlayerOption(new KeyGroup(new DisallowedKeys()));
            AddQueue(Player.Options, Keys.F9, "a.mp4");
            Player.GetExternalController().MediaPlayer = new MediaPlayer();
            // The handler sets Cancel on every external trigger.
            Player.ExternalTriggerQueue += (VideoPlayer sender, VideoPlayerOptionVideoQueue TheQueue, ref bool Cancel) => Cancel = true;

            // The key still counts as handled even though the trigger was cancelled, and nothing
            // plays.
            Assert.True(Player.GetExternalController().TriggerKeyPressed(Keys.F9));
            Assert.False(Player.IsPlaying);
        }

        /// <summary>
        /// Each value goes to its field of the record: a long name is cut, a clock under a minute
        /// keeps its tenths, and a running clock in minutes is marked.
        /// </summary>
        [Fact]
        public void BasketballRecordPutsEachValueInItsField()
        {
            SportzcastScoreboardDataBasketball TheData = new SportzcastScoreboardDataBasketball();
            TheData.SetHomeTeamName("WILDCATS UNITED");
            TheData.SetGuestTeamName("BEARS");
            TheData.SetClock("9.5", false);
            TheData.SetHomeDoubleBonus(true);

            // The record text is read from Clone().Data.
            string TheRecord = TheData.Clone().Data;
            // The record is 150 characters long.
            Assert.Equal(150, TheRecord.Length);
            Assert.Equal("03 95 B ", TheRecord.Substring(0, 8));
            Assert.Equal('.', TheRecord[117]);
            Assert.Equal(' ', TheRecord[116]);
            // Sixteen characters hold the two team names, eight each: WILDCATS UNITED is cut to
            // WILDCATS, and BEARS is padded with spaces.
            Assert.Equal("WILDCATSBEARS   ", TheRecord.Substring(31, 16));

            TheData.SetHomeScore("102");
            TheData.SetGuestScore("98");
            TheData.SetClock("04:37", true);
            TheData.SetShotClock("14", false);
            TheData.SetPeriod("4");
            TheData.SetHomeTimeouts("2");
            TheRecord = TheData.Clone().Data;
            // Each score takes three characters, right-aligned, so 98 gets a leading space.
            Assert.Equal("102", TheRecord.Substring(11, 3));
            Assert.Equal(" 98", TheRecord.Substring(14, 3));
            // The running clock 04:37 is stored as the digits 0437, without the colon.
            Assert.Equal("0437", TheRecord.Substring(2, 4));
            // The same field that held a '.' for the stopped clock under a minute now begins with
            // R.
            Assert.Equal("R: ", TheRecord.Substring(116, 3));
            Assert.Equal("14", TheRecord.Substring(8, 2));
            Assert.Equal("2", TheRecord.Substring(18, 1));
            Assert.Equal("4", TheRecord.Substring(29, 1));
        }

        /// <summary>
        /// A minimal scoreboard item named Team1Score with no state; Change raises StateChanged so
        /// that the data output sees an update.
        /// </summary>
        private class StateItem : GALRARIX.Scoreboard.IScoreboardItem, GALRARIX.DataOutput.IScoreboardDataOutputItem
        {
            public event GALRARIX.DataOutput.IScoreboardDataOutputItem.StateChangedEventHandler StateChanged;

            public string Name
            {
                get { return "Team1Score"; }
            }

            public BaseOptionObject State
            {
                get { return null; }
            }

            public void Change()
            {
                StateChanged?.Invoke(this);
            }
        }

        [Fact]
        public void DataOutputAsksForSportzcastDataOnlyWhileOnAndOnceForABurstOfChanges()
        {
            GALRARIX.Scoreboard.ScoreboardItemContainer Items = new GALRARIX.Scoreboard.ScoreboardItemContainer();
            StateItem Item = new StateItem();
            Items.AddScoreboardItem(Item);
            GALRARIX.DataOutput.DataOutput Output = new GALRARIX.DataOutput.DataOutput(Items);
            int Asked = 0;
            Output.SportzcastDataNeeded += (sender, EventInfo) => Asked++;
            DataOutputOption Options = new DataOutputOption();
            Output.Options = Options;

            // While output is off, a change raises no request for Sportzcast data.
            Item.Change();
            TestProgram.PumpFor(300);
            Assert.Equal(0, Asked);

            // The same options object is assigned again after the flag is set; doing so turns
            // output on and brings one request within 300 milliseconds.
            Options.DataOutputEnabled.Value = true;
            Output.Options = Options;
            TestProgram.PumpFor(300);
            Assert.Equal(1, Asked);

            // Three changes in quick succession bring only one more request, so the total is two.
            Item.Change();
            Item.Change();
            Item.Change();
            TestProgram.PumpFor(300);
            Assert.Equal(2, Asked);
            // Dispose ends the output after the test.
            Output.Dispose();
        }
    }
}
