/*
 * Handles the control screen's form events and applies a chosen main clock source. On Shown the
 * form adds itself to the registration's unlicensed-notice container list, and on FormClosed it
 * removes itself. Watched "created by" text is copied into a label, and buttons open the options
 * screen on its Videos tab or the player fouls entry screen. SetMainClockSource copies one
 * option's settings into form fields and then refreshes the clock displays.
 */
using System;
using System.Collections.Generic;
using GALRARIX.Common;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.Scoreboard;
using GALRARIX.TimeComponents;

namespace Basketball_Scoreboard_Pro
{
    internal partial class frmControlScreen : GALRARIX.Scoreboard.BaseScoreboardForm
    {
        #region Event Handlers

        private void frmControlScreen_Shown(System.Object sender, System.EventArgs e)
        {
            // Paired with the Remove in frmControlScreen_FormClosed, so the form is listed only
            // between showing and closing.
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void frmControlScreen_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            this.lblCreatedBy.Text = NewData;
        }

        private void vpcVideoPlayerControl_ConfigureClicked(VideoPlayerControl sender, EventArgs e)
        {
            m_oScoreboard.ShowOptions(new FormWrapper(this), frmOptions.OptionsTabEnum.Videos);
        }

        private void btnEnterPlayerFouls_Click(System.Object sender, System.EventArgs e)
        {
            UIHelper.ShowEnterPlayerFoulsScreen(new FormWrapper(this), m_oScoreboard);
        }

        #endregion

        #region MainClockSourceOption members

        private void SetMainClockSource(MainClockSourceOption SourceOption)
        {
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
            this.lblMainClockSource.Text = SourceOption.DisplayText;

            // The running-state clock and constant state are stored before the two display updates
            // below are called.
            m_oMainClockRunningStateClock = SourceOption.Clock;
            m_lMainClockConstantRunningState = SourceOption.ConstantRunningState;

            this.UpdateMainClockRunningDisplay();
            this.UpdateMainClockToggleTimeOfDayButton();
        }

        #endregion
    }
}
