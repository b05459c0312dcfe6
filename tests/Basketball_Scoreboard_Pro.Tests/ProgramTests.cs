using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.NetworkScoreboard;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// The screens of the default profile are found in their groups, and each form can be made
        /// the way the framework makes it: with the scoreboard.
        /// </summary>
        [Fact]
        public void DefaultProfileScreensAreInTheirGroupsAndTakeTheScoreboard()
        {
            BasketballScoreboardPro TheScoreboard = new BasketballScoreboardPro();
            ProfileScreenTypeGroupList TheGroups = TheScoreboard.ProfileScreenTypeGroups;

            ProfileScreenType TheControl = CheckScreenType(TheGroups, BasketballScoreboardPro.SCREEN_TYPE_ID_CONTROL, "Control Screen", typeof(frmControlScreen));
            CheckScreenType(TheGroups, BasketballScoreboardPro.SCREEN_TYPE_ID_DISPLAY_WITH_PLAYER_FOULS, "Display Screen", typeof(frmDisplayScreenWithPlayerFouls));
            CheckScreenType(TheGroups, BasketballScoreboardPro.SCREEN_TYPE_ID_SHOT_CLOCK_1_PORTRAIT, "Shot Clock Screen 1", typeof(frmShotClockPortrait));
            Assert.True(TheScoreboard.ProfileScreenTypeGroupIsControlScreen(TheControl.ProfileScreenTypeGroup));
            Assert.False(TheScoreboard.ProfileScreenTypeGroupIsControlScreen(TheGroups.GetProfileScreenTypeById(BasketballScoreboardPro.SCREEN_TYPE_ID_DISPLAY_WITH_PLAYER_FOULS).ProfileScreenTypeGroup));
        }

        /// <summary>
        /// The program as Main starts it, with the intro and the close question off: its three
        /// default screens open with the default game, and closing one ends the program. (The test
        /// command gives the tests a registry of their own.)
        /// </summary>
        [Fact]
        public void TheProgramStartsWithItsThreeDefaultScreensAndClosingOneEndsIt()
        {
            List<string> TheScreens = null;
            string TheScores = null;
            TestProgram.Run(null, S =>
            {
                List<Form> TheForms = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                TheScreens = TheForms.Select(f => f.GetType().Name).OrderBy(n => n).ToList();
                frmControlScreen TheControlScreen = TheForms.OfType<frmControlScreen>().Single();
                TheScores = string.Join(" ", TheControlScreen.lblTeamNameLeft.Text, TheControlScreen.lednLeftScore.Text, TheControlScreen.lblTeamNameRight.Text, TheControlScreen.lednRightScore.Text, TheControlScreen.lednPeriod.Text, TheControlScreen.ledtMainClock.Text.Trim(), TheControlScreen.ledtShotClock.Text.Trim());
                TheControlScreen.Close();
                Assert.True(TestProgram.PumpUntil(() => !Application.OpenForms.Cast<Form>().Any(f => f.Visible)));
            });

            Assert.Equal(new[] { "frmControlScreen", "frmDisplayScreenWithPlayerFouls", "frmShotClockPortrait" }, TheScreens);
            Assert.Equal("HOME 0 GUEST 0 1 20:00 3 5", TheScores);
            Assert.Empty(Application.OpenForms.Cast<Form>().Where(f => f.Visible));
        }

        private static ProfileScreenType CheckScreenType(ProfileScreenTypeGroupList TheGroups, string Id, string GroupName, Type FormType)
        {
            ProfileScreenType TheType = TheGroups.GetProfileScreenTypeById(Id);

            Assert.NotNull(TheType);
            Assert.Equal(GroupName, TheType.ProfileScreenTypeGroup.Name);
            Assert.Equal(FormType, TheType.FormType);
            Assert.NotNull(FormType.GetConstructor(new Type[] { typeof(BasketballScoreboardPro) }));
            return TheType;
        }
    }
}
