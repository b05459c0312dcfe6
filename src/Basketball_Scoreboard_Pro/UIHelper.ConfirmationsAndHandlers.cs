using GALRARIX.LED;
using GALRARIX.NumberComponents;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using System.Windows.Forms;
using GALRARIX.Common;

namespace Basketball_Scoreboard_Pro
{
    internal static partial class UIHelper
    {
        /// <summary>
        /// Asks first when ConfirmNewGame is on. After the new game, when player fouls are tracked,
        /// the team rosters are asked for.
        /// </summary>
        public static void NewGameWithConfirmation(FormWrapper Owner, BasketballScoreboardPro TheScoreboard)
        {
            if (TheScoreboard.Options.ConfirmNewGame.Value && !AskYesNo(Owner, TheScoreboard, "Start a new game?"))
            {
                return;
            }
            TheScoreboard.NewGame();
            if (TheScoreboard.Options.TrackPlayerFouls.Value)
            {
                DoPostNewGameActions(Owner, TheScoreboard);
            }
        }

        /// <summary>
        /// Nothing is asked while the period time cannot be reset (another main clock source).
        /// Asks first when ConfirmPeriodTimeReset is on.
        /// </summary>
        public static void PeriodTimeResetWithConfirmation(BasketballScoreboardPro TheScoreboard)
        {
            if (!TheScoreboard.CanResetMainClock.Data)
            {
                return;
            }
            if (TheScoreboard.Options.ConfirmPeriodTimeReset.Value && !AskYesNo(null, TheScoreboard, "Reset the period time?"))
            {
                return;
            }
            TheScoreboard.PeriodTimeReset();
        }

        /// <summary>
        /// Asks first when ConfirmResetTeamFouls is on.
        /// </summary>
        public static void ResetTeamFoulsWithConfirmation(BasketballScoreboardPro TheScoreboard)
        {
            if (TheScoreboard.Options.ConfirmResetTeamFouls.Value && !AskYesNo(null, TheScoreboard, "Reset the team fouls?"))
            {
                return;
            }
            TheScoreboard.ResetTeamFouls();
        }

        private static bool AskYesNo(FormWrapper Owner, BasketballScoreboardPro TheScoreboard, string Question)
        {
            Form TheOwnerForm = Owner == null ? null : Owner.Form;

            return MessageBox.Show(TheOwnerForm, Question, TheScoreboard.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Typed times are set with Enter, or changed with '+' or '-' and Enter; Up and Down
        /// change them by a second.
        /// </summary>
        internal static TimeHandler CreateTimeHandler(LEDTime TheLED, TimeHandler.TimeModeEnum TheTimeMode, IStringSource TheSource, Clock.ExternalController TheController)
        {
            TimeHandler TheHandler = new TimeHandler(TheTimeMode, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            TheHandler.AddLEDTime(ref TheLED);
            TheHandler.Source = TheSource;
            TheHandler.Controller = TheController;
            return TheHandler;
        }

        /// <summary>
        /// A typed number is set with Enter; '+' or '-' and one digit change it at once.
        /// </summary>
        internal static NumberHandler CreateNumberHandler(LEDNumber TheLED, IStringSource TheSource, INumberController TheController)
        {
            NumberHandler TheHandler = new NumberHandler(NumberHandler.ChangeEntryModeEnum.SingleDigit);
            TheHandler.AddLEDNumber(ref TheLED);
            TheHandler.Source = TheSource;
            TheHandler.Controller = TheController;
            return TheHandler;
        }

        /// <summary>
        /// Digits, as many as the field has, then Enter set the text; the clear key clears it.
        /// </summary>
        internal static StringHandler CreateStringHandler(LEDNumber TheLED, IStringSource TheSource, SingleValueGeneric<string>.ExternalController TheController)
        {
            StringHandler TheHandler = new StringHandler();
            TheHandler.AddLEDNumber(ref TheLED);
            TheHandler.Source = TheSource;
            TheHandler.Controller = TheController;
            return TheHandler;
        }
    }
}
