/*
 * Abstract base that applies a team action (set, change by amount, or clear) to a team's number
 * and, in step, to one player's statistic. Each action is first turned into a signed change
 * amount. The team limit and the player limit are then checked against that amount, and nothing is
 * written unless both accept it. Subclasses choose which player statistic moves by implementing
 * the player limit check and the player change.
 */
using System;

using GALRARIX.NumberComponents;

namespace Basketball_Scoreboard_Pro
{
    abstract class TeamAndPlayerExternalController
    {
        /// <summary>
        /// Set targets an absolute team value, Change adds a signed amount, and Clear empties the
        /// team value.
        /// </summary>
        public enum TeamActionEnum
        {
            Set,
            Change,
            Clear
        }

        // The numberController is the NumberController/Box for the TEAM's value
        public TeamAndPlayerExternalController(NumberContainer.ExternalController TheTeamNumberController, TeamPlayerStatistics.ExternalController TheTeamPlayerStatisticsController)
        {
            m_oTeamNumberController = TheTeamNumberController;
            m_oTeamPlayerStatisticsController = TheTeamPlayerStatisticsController;
        }

        /// <summary>
        /// Both controllers are given at construction. Subclasses reach the statistics controller
        /// directly to change their own player statistic.
        /// </summary>
        protected NumberContainer.ExternalController m_oTeamNumberController;
        protected TeamPlayerStatistics.ExternalController m_oTeamPlayerStatisticsController;

        public long TeamValue
        {
            get
            {
                return m_oTeamNumberController.Value;
            }
        }

        public bool TeamIsEmpty
        {
            get
            {
                return m_oTeamNumberController.IsEmpty;
            }
        }

        public virtual bool CanChangeTeamByAmount(long TheAmount)
        {
            return m_oTeamNumberController.CanChangeByAmount(TheAmount);
        }

        public virtual NumberGeneral.PushIntoLimitsResult PushTeamChangeAmountIntoLimits(long TheChangeAmount)
        {
            return m_oTeamNumberController.PushChangeAmountIntoLimits(TheChangeAmount);
        }

        /// <summary>
        /// Must return the amount the player can actually take. ApplyActionInternal treats any
        /// difference from the requested amount as a refusal.
        /// </summary>
        public abstract NumberGeneral.PushIntoLimitsResult PushPlayerChangeAmountIntoLimits(string PlayerId, long ChangeAmount);
        protected abstract void ChangePlayerByAmount(string PlayerId, long ChangeAmount);

        /// <summary>
        /// Examples with the team at 12: Set 15 gives 3, Change 2 gives 2, and Clear gives -12.
        /// </summary>
        public long GetChangeAmountFromTeamAction(TeamActionEnum TeamAction, long TeamAmount)
        {
            try
            {
                switch (TeamAction)
                {
                    case TeamActionEnum.Set:
                        return TeamAmount - m_oTeamNumberController.Value;
                    case TeamActionEnum.Change:
                        return TeamAmount;
                    case TeamActionEnum.Clear:
                        return -m_oTeamNumberController.Value;
                    default:
                        return 0;
                }
            }
            catch (Exception)
            {
                return m_oTeamNumberController.Value;
            }
        }

        protected void ApplyActionInternal(bool AffectTeam, bool AffectPlayer, TeamActionEnum TeamAction, long TeamAmount, string PlayerId)
        {
            long lChangeAmount = GetChangeAmountFromTeamAction(TeamAction,TeamAmount);
            // A zero amount skips both limit checks, yet the team action below still runs. For
            // example, Clear on an empty team still calls ClearValue.
            if (lChangeAmount != 0)
            {
                #region Check team and player limits to make sure we're need to proceed.
                if (AffectTeam)
                {
                    // If the team refuses, neither the team nor the player changes.
                    if (!this.CanChangeTeamByAmount(lChangeAmount))
                        return;
                }

                if (AffectPlayer)
                {
                    // Only worry about the player if the amount is not 0.  Player
                    // choices don't have to affect player points.
                    NumberGeneral.PushIntoLimitsResult oPushResult = this.PushPlayerChangeAmountIntoLimits(PlayerId, lChangeAmount);
                    // A clipped amount cancels everything. If the player can take only 1 of 3
                    // points, neither side changes, so team and player stay in step.
                    if (oPushResult.PushedNumber != lChangeAmount)
                    {
                        return;
                    }
                }
                #endregion
            }

            #region We passed limit tests.  Proceed with requested actions.
            // Set writes the requested absolute value and Clear calls ClearValue rather than
            // applying the computed amount. Only Change uses lChangeAmount.
            if (AffectTeam)
            {
                switch (TeamAction)
                {
                    case TeamActionEnum.Set:
                        m_oTeamNumberController.SetValue(TeamAmount);
                        break;
                    case TeamActionEnum.Change:
                        m_oTeamNumberController.ChangeValue(lChangeAmount);
                        break;
                    case TeamActionEnum.Clear:
                        m_oTeamNumberController.ClearValue();
                        break;
                }
            }
            
            // The player statistic moves only for a non-zero amount, matching the check above.
            if (lChangeAmount != 0 && AffectPlayer)
            {
                this.ChangePlayerByAmount(PlayerId, lChangeAmount);
            }
            #endregion
        }

        public TeamPlayerStatistics.PlayerWithStatistics[] ExportPlayersWithStatistics()
        {
            return m_oTeamPlayerStatisticsController.ExportPlayersWithStatistics();
        }

    }
}
