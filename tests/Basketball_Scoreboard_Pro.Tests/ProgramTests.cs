using System;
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
        /// The earlier version named a colour and a text "ShotClock"; the import reads both.
        /// </summary>
        [Fact]
        public void EarlierVersionStoreKeepsAColourAndATextOfOneName()
        {
            GALRARIX.Options.OptionStore TheStore = new GALRARIX.Options.OptionStore();

            TheStore.ColorAdd("ShotClock", System.Drawing.Color.Red, "");
            TheStore.TextAdd("ShotClock", "Shot Clock", "");
            Assert.Equal(System.Drawing.Color.Red, TheStore.get_Color("ShotClock"));
            Assert.Equal("Shot Clock", TheStore.get_Text("ShotClock"));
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
