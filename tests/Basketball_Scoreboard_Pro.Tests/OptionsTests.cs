/*
 * Tests ScoreboardOptions on its own, with no program running. One test does a round trip through
 * registry storage under a key used only by this test. One covers Copy between two instances and
 * which ValueChanged events it raises. One covers how key options settle clashing or disallowed
 * keys when values are copied in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using Microsoft.Win32;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void ScoreboardOptionsSavedToTheRegistryLoadIntoFreshOptions()
        {
            // The Guid in "N" form makes a fresh key for each run, and the finally block deletes
            // its whole tree.
            string KeyPath = "Software\\Basketball_Scoreboard_Pro.Tests\\" + Guid.NewGuid().ToString("N");
            try
            {
                ScoreboardOptions Saved = new ScoreboardOptions();
                Saved.KeyPeriodClockStart.Value = Keys.F4;
                Saved.ColorScores.Value = Color.FromArgb(12, 34, 56);
                Saved.TimePeriodLength.Value = new TimeSpan(0, 12, 0);
                Saved.Team2.Name.Value = "VISITORS";
                Saved.FontTeam1.Value = new Font("Arial", 20f, FontStyle.Italic);
                RosterPlayer Player = new RosterPlayer();
                Player.PlayerName.Value = "Player 1";
                Saved.Team1.Roster.Players.Add(Player);
                // Saving nested values too (the team name and a roster player) checks that child
                // options get their own storage.
                new OptionStorageRegistry.ParentKeyKeyPathOptions(Registry.CurrentUser, KeyPath, Saved).Save();

                ScoreboardOptions Loaded = new ScoreboardOptions();
                // Load answers true when the key exists; the call on a missing key at the end
                // answers false.
                Assert.True(new OptionStorageRegistry.ParentKeyKeyPathOptions(Registry.CurrentUser, KeyPath, Loaded).Load());

                Assert.Equal(Keys.F4, Loaded.KeyPeriodClockStart.Value);
                // Colours are compared through ToArgb, because Color equality also compares how
                // the colour was made, not only its ARGB value.
                Assert.Equal(Color.FromArgb(12, 34, 56).ToArgb(), Loaded.ColorScores.Value.ToArgb());
                Assert.Equal(new TimeSpan(0, 12, 0), Loaded.TimePeriodLength.Value);
                Assert.Equal("VISITORS", Loaded.Team2.Name.Value);
                Assert.Equal("Arial", Loaded.FontTeam1.Value.OriginalFontName);
                Assert.Equal(20f, Loaded.FontTeam1.Value.Size);
                Assert.Equal(FontStyle.Italic, Loaded.FontTeam1.Value.Style);
                // The loaded player keeps the saved player's Id, and the roster holds exactly one
                // entry.
                Assert.Equal(Player.Id.Value, Assert.Single(Loaded.Team1.Roster.Players).Id.Value);
                Assert.Equal("Player 1", Loaded.Team1.Roster.Players[0].PlayerName.Value);
                // Options never changed before saving read back as defaults: P for clock stop and
                // HOME for team 1.
                Assert.Equal(Keys.P, Loaded.KeyPeriodClockStop.Value);
                Assert.Equal("HOME", Loaded.Team1.Name.Value);

                Assert.False(new OptionStorageRegistry.ParentKeyKeyPathOptions(Registry.CurrentUser, KeyPath + "Missing", Loaded).Load());
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(KeyPath, false);
            }
        }

        /// <summary>
        /// Original.Copy(Working) writes values into Original's existing option objects and raises
        /// ValueChanged only where the value actually differs. Here that is three events, in this
        /// order. Background and period length raise none, so the background value set on Working
        /// equals the one Original already has.
        /// </summary>
        [Fact]
        public void CopyWritesIntoTheExistingOptionsAndRaisesEachChangeOnce()
        {
            ScoreboardOptions Original = new ScoreboardOptions();
            ScoreboardOptions Working = new ScoreboardOptions();
            Working.Copy(Original);
            Working.KeyTimeout1.Value = Keys.F7;
            Working.ColorFouls.Value = Color.Pink;
            Working.TextPeriod.Value = "QTR";
            Working.ColorBackground.Value = Color.FromArgb(0, 0, 179);

            List<string> Changes = new List<string>();
            GALRARIX.OptionsModular.StringOption OriginalText = Original.TextPeriod;
            Original.KeyTimeout1.ValueChanged += (s, v) => Changes.Add("key " + v);
            Original.ColorFouls.ValueChanged += (s, v) => Changes.Add("colour " + v.ToArgb());
            Original.TextPeriod.ValueChanged += (s, v) => Changes.Add("text " + v);
            Original.ColorBackground.ValueChanged += (s, v) => Changes.Add("background");
            Original.TimePeriodLength.ValueChanged += (s, v) => Changes.Add("time");

            Original.Copy(Working);

            Assert.Equal(new[] { "key F7", "colour " + Color.Pink.ToArgb(), "text QTR" }, Changes.ToArray());
            // The option object is the same instance after Copy, so handlers attached before the
            // copy stay attached.
            Assert.Same(OriginalText, Original.TextPeriod);
        }

        /// <summary>
        /// When keys come in through Copy, clashes and disallowed keys are settled: clock start
        /// keeps its O, clock stop and the queue lose the duplicate O, and Escape on Timeout 1 is
        /// cleared.
        /// </summary>
        [Fact]
        public void LoadingKeysSettlesDisallowedAndDuplicateKeysOnce()
        {
            ScoreboardOptions Options = new ScoreboardOptions();
            ScoreboardOptions Source = new ScoreboardOptions();
            Source.KeyPeriodClockStop.Value = Keys.O;
            Source.KeyTimeout1.Value = Keys.Escape;
            GALRARIX.OptionsModular.VideoPlayerOptionVideoQueue Queue = new GALRARIX.OptionsModular.VideoPlayerOptionVideoQueue();
            Source.VideoPlayer.VideoQueues.Add(Queue);
            Queue.TriggerKey.Value = Keys.O;

            Options.Copy(Source);

            Assert.Equal(Keys.O, Options.KeyPeriodClockStart.Value);
            Assert.Equal(Keys.None, Options.KeyPeriodClockStop.Value);
            Assert.Equal(Keys.None, Options.KeyTimeout1.Value);
            Assert.Equal(Keys.None, Options.VideoPlayer.VideoQueues[0].TriggerKey.Value);
            // The group lookup by key finds clock start as the one holder of O; null is passed as
            // the second argument.
            Assert.Same(Options.KeyPeriodClockStart, Options.KeyGroup.GetKeyOptionUsingKey(Keys.O, null));

            Options.VideoPlayer.VideoQueues.Clear();
            Options.KeyTimeout1.Value = Keys.F7;
            // Searching from clock start while excluding itself finds Timeout 1 as the holder of
            // F7.
            Assert.Same(Options.KeyTimeout1, Options.KeyPeriodClockStart.GetKeyOptionUsingKeyExcludingSelf(Keys.F7));
            Assert.True(Options.KeyTimeout1.IsKeyDisallowed(Keys.Space));
        }
    }
}
