/*
 * Specializes the shared team-and-player controller for fouls: player-level changes and limit
 * checks are forwarded to the player statistics controller's foul methods, while team handling and
 * action dispatch come from the base class.
 */
namespace Basketball_Scoreboard_Pro {
    internal class FoulsExternalController : TeamAndPlayerExternalController {
        public FoulsExternalController(
GALRARIX.NumberComponents.NumberContainer.ExternalController TheTeamNumberController,
    TeamPlayerStatistics.ExternalController TheTeamPlayerStatisticsController) : base(TheTeamNumberController, TheTeamPlayerStatisticsController) {
        }

        /// <summary>
        /// Routes player adjustments to the foul count, so the same base logic serves this
        /// statistic.
        /// </summary>
        protected override void ChangePlayerByAmount(string PlayerId, long ChangeAmount) {
            m_oTeamPlayerStatisticsController.ChangePlayerFouls(PlayerId, ChangeAmount);
        }

        /// <summary>
        /// Limits come from the statistics controller's foul rules, not from this class.
        /// </summary>
        public override GALRARIX.NumberComponents.NumberGeneral.PushIntoLimitsResult PushPlayerChangeAmountIntoLimits(string PlayerId, long ChangeAmount) {
            return m_oTeamPlayerStatisticsController.PushPlayerFoulsChangeAmountIntoLimits(PlayerId, ChangeAmount);
        }

        /// <summary>
        /// Exposes the inherited action handling publicly, passing every argument through
        /// unchanged.
        /// </summary>
        public void ApplyAction(bool AffectTeam, bool AffectPlayer, TeamActionEnum TeamAction, long TeamAmount, string PlayerId) {
            ApplyActionInternal(AffectTeam, AffectPlayer, TeamAction, TeamAmount, PlayerId);
        }
    }
}
