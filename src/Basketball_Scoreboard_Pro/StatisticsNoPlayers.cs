/*
 * User control shown in place of player statistics when a team has no players to list. It shows a
 * message for the reason together with a clickable link that opens the matching remedy. Setting
 * Reason rebuilds the label text and link range. A click uses Scoreboard and OwningForm, which
 * callers must set first; with no scoreboard the click does nothing.
 */
using System;
using System.Windows.Forms;

using GALRARIX.Common;
using GALRARIX.CommonInterfaces;

namespace Basketball_Scoreboard_Pro
{
    partial class StatisticsNoPlayers : IStretchControlStandard
    {
        #region FIELDS
        /// <summary>
        /// None produces the text "No Reason" with an empty link range.
        /// </summary>
        public enum ReasonEnum
        {
            None,
            NoPlayersInRoster,
            NoPlayersOnCourt
        }
        
        /// <summary>
        /// Stays None until Reason is assigned.
        /// </summary>
        private ReasonEnum m_lReason;
        private BasketballScoreboardPro m_oScoreboard;
        private FormWrapper m_oOwningForm;
        #endregion

        public StatisticsNoPlayers()
        {
            InitializeComponent();
            // Run once here so the label shows text for the None reason before any Reason is set.
            UpdateMessage();
        }

        #region PROPERTIES

        public ReasonEnum Reason
        {
            get
            {
                return this.m_lReason;
            }
            set
            {
                // There is no equality check, so every assignment rebuilds the label text and link
                // range.
                this.m_lReason = value;
                UpdateMessage();
            }
        }

        public BasketballScoreboardPro Scoreboard
        {
            get
            {
                return m_oScoreboard;
            }
            set
            {
                m_oScoreboard = value;
            }
        }

        public FormWrapper OwningForm
        {
            get
            {
                return m_oOwningForm;
            }
            set
            {
                m_oOwningForm = value;
            }
        }

        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Builds the label as top line, then clickable line, then bottom line, so the link always
        /// starts right after the top line's text.
        /// </summary>
        private void UpdateMessage()
        {
            string theTopLine = "";
            string theClickableLine = "";
            string theBottomLine = "";

            switch (this.m_lReason)
            {
                case ReasonEnum.NoPlayersInRoster:
                    theTopLine += "There are no players in this team's roster." + Environment.NewLine + Environment.NewLine;
                    theClickableLine = "Enter Players Now";
                    theBottomLine = "";
                    break;
                case ReasonEnum.NoPlayersOnCourt:
                    theTopLine += "None of this team's players are on court." + Environment.NewLine + Environment.NewLine;
                    theClickableLine = "Choose Players On Court";
                    theBottomLine = "";
                    break;
                default:
                    theTopLine = "No Reason";
                    break;
            }

            lblMessage.Text = theTopLine + theClickableLine + theBottomLine;
            // For NoPlayersOnCourt, the top line is 41 characters plus two Windows newlines,
            // giving 45. The link therefore starts at 45 and spans the 23 characters of the
            // clickable text. For None the range is (9, 0), so there is nothing to click.
            lblMessage.LinkArea = new LinkArea(theTopLine.Length, theClickableLine.Length);
        }

        private void lblMessage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Without a scoreboard there is nothing to open, so the click is ignored.
            if (this.m_oScoreboard == null)
                return;

            switch (this.m_lReason)
            {
                case ReasonEnum.NoPlayersInRoster:
                    // Opens the options dialog with a fresh request prepared for entering the team
                    // roster.
                    this.m_oScoreboard.ShowOptions(this.m_oOwningForm, UIHelper.SetupShowOptionsInfoForTeamRosterEntry(new ShowOptionsInfo()));
                    break;
                case ReasonEnum.NoPlayersOnCourt:
                    // Lets the user pick the players on court.
                    UIHelper.ChoosePlayersOnCourt(this.m_oOwningForm, m_oScoreboard);
                    break;
            }
        }
        #endregion

        #region INTERFACE IMPLEMENTATION
        public GALRARIX.CommonInterfaces.StretchControlProperties AutomaticProperties
        {
            get
            {
                return StretchControlProperties.All;
            }
        }

        public void AddPreviewKeyDownHandlerToChildren(PreviewKeyDownEventHandler TheHandler)
        {
            CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(
                                    TheHandler,
                                    this,
                                    new Type[] {typeof(LinkLabel)},
                                    null
                                    );
        }


        #endregion
    }
}
