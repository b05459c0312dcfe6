/*
 * Carries a request to open the options dialog: whether to show it, which tab to select, and which
 * extra messages to display. An instance starts with everything off and is then filled in by the
 * caller, as StatisticsNoPlayers does before passing it to ShowOptions.
 */
namespace Basketball_Scoreboard_Pro
{
    class ShowOptionsInfo
    {
        /// <summary>
        /// Defaults mean no dialog, no tab and no messages. ShowImportCompletedMessageProgramName
        /// is not set here, so it stays null.
        /// </summary>
        public ShowOptionsInfo()
        {
            this.NeedToShowOptions = false;
            this.TabToShow = frmOptions.OptionsTabEnum.None;
            this.ShowImportReviewMessage = false; ;
            this.ShowTeamRosterEntryMessage = false ;
        }

        private bool _NeedToShowOptions;
        public bool NeedToShowOptions
        {
            get { return _NeedToShowOptions; }
            set { _NeedToShowOptions = value; }
        }

        private frmOptions.OptionsTabEnum _TabToShow;
        public frmOptions.OptionsTabEnum TabToShow
        {
            get { return _TabToShow; }
            set { _TabToShow = value; }
        }

        
        /// <summary>
        /// Null unless a caller sets it. The constructor does not touch it.
        /// </summary>
        private string _ShowImportCompletedMessageProgramName;
        public string ShowImportCompletedMessageProgramName
        {
            get { return _ShowImportCompletedMessageProgramName; }
            set { _ShowImportCompletedMessageProgramName = value; }
        }

        private bool _ShowImportReviewMessage;
        public bool ShowImportReviewMessage
        {
            get { return _ShowImportReviewMessage; }
            set { _ShowImportReviewMessage = value; }
        }

        private bool _ShowTeamRosterEntryMessage;
        public bool ShowTeamRosterEntryMessage
        {
            get { return _ShowTeamRosterEntryMessage; }
            set { _ShowTeamRosterEntryMessage = value; }
        }
    }
}
