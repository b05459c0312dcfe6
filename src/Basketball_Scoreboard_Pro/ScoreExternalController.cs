/*
 * Specializes the team-and-player controller for scoring. A team action changes the team's number
 * and, through the player statistics controller, the chosen player's points by the same signed
 * amount.
 */
namespace Basketball_Scoreboard_Pro
{
    class ScoreExternalController : TeamAndPlayerExternalController
    {
        // The numberController is the NumberController/Box for the TEAM's value
        public ScoreExternalController(GALRARIX.NumberComponents.NumberContainer.ExternalController TheTeamNumberController, TeamPlayerStatistics.ExternalController TheTeamPlayerStatisticsController)
            : base(TheTeamNumberController, TheTeamPlayerStatisticsController)
        {
        }

        /// <summary>
        /// Called by ApplyActionInternal only after both limit checks have passed and only when the
        /// change amount is non-zero.
        /// </summary>
        protected override void ChangePlayerByAmount(string PlayerId, long ChangeAmount)
        {
            m_oTeamPlayerStatisticsController.ChangePlayerPoints(PlayerId, ChangeAmount);
        }

        /// <summary>
        /// The base class compares the result's PushedNumber with the requested amount, and any
        /// difference cancels the whole action.
        /// </summary>
        public override GALRARIX.NumberComponents.NumberGeneral.PushIntoLimitsResult PushPlayerChangeAmountIntoLimits(string PlayerId, long ChangeAmount)
        {
            return m_oTeamPlayerStatisticsController.PushPlayerPointsChangeAmountIntoLimits(PlayerId, ChangeAmount);
        }

        /// <summary>
        /// Affects both team and player. For example, Set 20 while the team shows 18 adds 2 points
        /// to the player.
        /// </summary>
        public void ApplyAction(TeamActionEnum TeamAction, long TeamAmount, string PlayerId)
        {
            this.ApplyActionInternal(true, true, TeamAction, TeamAmount, PlayerId);
        }
    }
}
