/*
 * Wraps the options form's controls and the option objects it follows in properties whose getter
 * returns a backing field and whose setter stores a new value while holding a lock on the form
 * instance. Most setters only store the reference. The setters of the named action buttons, the
 * screen selector and the option objects also move the form's handlers from the outgoing object to
 * the incoming one, so events reach the form only from whatever object each property currently
 * holds. Control therefore runs from a user action or an option change, through the event, into a
 * handler method of frmOptions. The two picture options share one ValueChanged handler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Pro
{
    internal partial class frmOptions : System.Windows.Forms.Form
    {
        /// <summary>
        /// The controls InitializeComponent creates that frmOptions_Designer.cs does not wrap. As
        /// there, a plain property only stores the control; the buttons and the screen selector
        /// move their handlers from the outgoing control to the new one (detach, store, attach).
        /// </summary>
        internal virtual System.Windows.Forms.Button btnOk
        {
            // The getter carries no MethodImpl attribute, so reads take no lock and can run while
            // a setter on another thread holds it; the caller gets whichever field value is
            // current at that moment.
            get
            {
                return _btnOk;
            }
            // MethodImplOptions.Synchronized on an instance accessor makes the runtime lock on
            // this form object for the whole setter body. Every setter in this file carries the
            // same attribute, so their detach, store and attach steps never interleave with each
            // other on one form.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The method group becomes a delegate once and is reused for both -= and +=.
                // Removing it still works when an earlier call built a different delegate
                // instance, because delegates compare equal when their target object and method
                // are the same.
                EventHandler handler = btnOk_Click;
                // On the first assignment the backing field is still null and there is nothing to
                // detach; without this guard the -= would throw a NullReferenceException.
                if (_btnOk != null)
                {
                    // Detaching has to happen before the field is overwritten: once _btnOk holds
                    // the new button, the old one can no longer be reached here and would go on
                    // calling btnOk_Click on every click.
                    _btnOk.Click -= handler;
                }

                // When value is null, the old button is unhooked by the step above and nothing is
                // attached below, so btnOk reads back as null and no Click is routed.
                _btnOk = value;
                if (_btnOk != null)
                {
                    // Assigning the same button twice removes the handler and adds it again, so it
                    // still ends with one subscription and btnOk_Click runs once per click, not
                    // twice.
                    _btnOk.Click += handler;
                }
            }
        }
        /// <summary>
        /// Same detach, store and attach sequence as btnOk, but Click goes to btnCancel_Click, so
        /// the two buttons never share a handler.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnCancel
        {
            get
            {
                return _btnCancel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This handler delegate is created on each call; the -= below matches the one
                // added on the earlier call because target and method are both the same.
                EventHandler handler = btnCancel_Click;
                if (_btnCancel != null)
                {
                    _btnCancel.Click -= handler;
                }

                // The field is replaced between the detach and the attach, so no click on either
                // button reaches btnCancel_Click through a half-updated reference while the lock
                // is held.
                _btnCancel = value;
                if (_btnCancel != null)
                {
                    _btnCancel.Click += handler;
                }
            }
        }
        /// <summary>
        /// This setter and those like it only store the reference: the incoming control is not
        /// added to any parent's Controls, the outgoing one is not disposed, and no event of it is
        /// wired in this file.
        /// </summary>
        internal virtual GALRARIX.Options.KeySelect ksPeriodClockReset
        {
            get { return _ksPeriodClockReset; }
            // The lock is taken even though the body is a single assignment, which keeps this
            // setter serialized with the setters that detach and attach handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksPeriodClockReset = value;
            }
        }
        internal virtual GALRARIX.Options.PictureSelect psScoreboardLogo
        {
            get { return _psScoreboardLogo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psScoreboardLogo = value;
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkShowIntroScreenAtStartup
        {
            get { return _chkShowIntroScreenAtStartup; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkShowIntroScreenAtStartup = value;
            }
        }
        /// <summary>
        /// Holding a new TabControl here leaves the existing tab pages exactly where they are; the
        /// page properties below are separate fields and are not moved by this setter.
        /// </summary>
        internal virtual System.Windows.Forms.TabControl tcTabs
        {
            get { return _tcTabs; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tcTabs = value;
            }
        }
        /// <summary>
        /// The tab page properties are plain stores; selecting or adding pages happens through the
        /// TabControl itself, not through these setters.
        /// </summary>
        internal virtual System.Windows.Forms.TabPage tabGameSetup
        {
            get { return _tabGameSetup; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabGameSetup = value;
            }
        }
        /// <summary>
        /// None of the check boxes in this file gets a CheckedChanged handler from its setter, so
        /// toggling them is not tracked from this file at all.
        /// </summary>
        internal virtual System.Windows.Forms.CheckBox chkTrackPlayerFouls
        {
            get { return _chkTrackPlayerFouls; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkTrackPlayerFouls = value;
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkShotClockScreenExpirationBorderShotClockExpires
        {
            get { return _chkShotClockScreenExpirationBorderShotClockExpires; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkShotClockScreenExpirationBorderShotClockExpires = value;
            }
        }
        /// <summary>
        /// Four NumberSelect controls and several TimeSelect2 controls follow; all are plain
        /// stores, so any limits or ranges they keep are kept by those control types, not by these
        /// properties.
        /// </summary>
        internal virtual GALRARIX.Options.NumberSelect nudPlayerFoulsToFoulOut
        {
            get { return _nudPlayerFoulsToFoulOut; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _nudPlayerFoulsToFoulOut = value;
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkShotClockScreenExpirationBorderPeriodTimeExpires
        {
            get { return _chkShotClockScreenExpirationBorderPeriodTimeExpires; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkShotClockScreenExpirationBorderPeriodTimeExpires = value;
            }
        }
        /// <summary>
        /// The single-bonus and double-bonus counts are held as two independent controls; nothing
        /// in these setters relates one value to the other.
        /// </summary>
        internal virtual GALRARIX.Options.NumberSelect nsFoulsForDoubleBonus
        {
            get { return _nsFoulsForDoubleBonus; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _nsFoulsForDoubleBonus = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblShotClockScreenExpirationBorder
        {
            get { return _lblShotClockScreenExpirationBorder; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblShotClockScreenExpirationBorder = value;
            }
        }
        internal virtual GALRARIX.Options.NumberSelect nsFoulsForSingleBonus
        {
            get { return _nsFoulsForSingleBonus; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _nsFoulsForSingleBonus = value;
            }
        }
        internal virtual GALRARIX.Options.NumberSelect nsPlayersOnCourtCount
        {
            get { return _nsPlayersOnCourtCount; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _nsPlayersOnCourtCount = value;
            }
        }
        internal virtual GALRARIX.Options.NumberSelect nsTimeoutsPerGame
        {
            get { return _nsTimeoutsPerGame; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _nsTimeoutsPerGame = value;
            }
        }
        internal virtual GALRARIX.Options.NumberSelect nsNumberOfRegularPeriodsInGame
        {
            get { return _nsNumberOfRegularPeriodsInGame; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _nsNumberOfRegularPeriodsInGame = value;
            }
        }
        internal virtual GALRARIX.Options.TimeSelect2 tsShotClockLength2
        {
            get { return _tsShotClockLength2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsShotClockLength2 = value;
            }
        }
        internal virtual GALRARIX.Options.TimeSelect2 tsShotClockLength1
        {
            get { return _tsShotClockLength1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsShotClockLength1 = value;
            }
        }
        /// <summary>
        /// The panel and the radio buttons inside it are separate properties; replacing the panel
        /// here does not re-parent or replace the radio buttons stored in the fields below.
        /// </summary>
        internal virtual System.Windows.Forms.Panel pnlUseShotClock
        {
            get { return _pnlUseShotClock; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlUseShotClock = value;
            }
        }
        internal virtual GALRARIX.Options.TimeSelect2 tsShowTenthsOfSecondOnShotClockBelowTime
        {
            get { return _tsShowTenthsOfSecondOnShotClockBelowTime; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsShowTenthsOfSecondOnShotClockBelowTime = value;
            }
        }
        internal virtual System.Windows.Forms.Panel pnlShotClockDisplayScreenShows
        {
            get { return _pnlShotClockDisplayScreenShows; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlShotClockDisplayScreenShows = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblShotClockDisplayScreenShows
        {
            get { return _lblShotClockDisplayScreenShows; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblShotClockDisplayScreenShows = value;
            }
        }
        /// <summary>
        /// The radio buttons are stored without event wiring, so a choice between them is read from
        /// their state rather than reported through these properties.
        /// </summary>
        internal virtual System.Windows.Forms.RadioButton rbShotClockDisplayScreenShowsShotClock
        {
            get { return _rbShotClockDisplayScreenShowsShotClock; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rbShotClockDisplayScreenShowsShotClock = value;
            }
        }
        internal virtual System.Windows.Forms.RadioButton rbShotClockDisplayScreenShowsScoreboardLogo
        {
            get { return _rbShotClockDisplayScreenShowsScoreboardLogo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rbShotClockDisplayScreenShowsScoreboardLogo = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblUseShotClock
        {
            get { return _lblUseShotClock; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblUseShotClock = value;
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkStopPeriodClockWhenShotClockExpires
        {
            get { return _chkStopPeriodClockWhenShotClockExpires; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkStopPeriodClockWhenShotClockExpires = value;
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkShowTenthsOfSecondOnShotClock
        {
            get { return _chkShowTenthsOfSecondOnShotClock; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkShowTenthsOfSecondOnShotClock = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblShowTenthsOfSecondOnShotClock
        {
            get { return _lblShowTenthsOfSecondOnShotClock; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblShowTenthsOfSecondOnShotClock = value;
            }
        }
        /// <summary>
        /// The enabled and disabled radio buttons are separate fields; keeping at most one checked
        /// is left to WinForms grouping inside their shared container, not to these setters.
        /// </summary>
        internal virtual System.Windows.Forms.RadioButton rbUseShotClockDisabled
        {
            get { return _rbUseShotClockDisabled; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rbUseShotClockDisabled = value;
            }
        }
        internal virtual System.Windows.Forms.RadioButton rbUseShotClockEnabled
        {
            get { return _rbUseShotClockEnabled; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rbUseShotClockEnabled = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblPlayersOnCourtCount
        {
            get { return _lblPlayersOnCourtCount; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPlayersOnCourtCount = value;
            }
        }
        /// <summary>
        /// Stored like any other control; its direction value is not read or written through this
        /// property.
        /// </summary>
        internal virtual GALRARIX.Options.ClockDirectionSelect cdsPeriodClockDirection
        {
            get { return _cdsPeriodClockDirection; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cdsPeriodClockDirection = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblPlayerFoulsToFoulOut
        {
            get { return _lblPlayerFoulsToFoulOut; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPlayerFoulsToFoulOut = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblFoulsForDoubleBonus
        {
            get { return _lblFoulsForDoubleBonus; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFoulsForDoubleBonus = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblFoulsForSingleBonus
        {
            get { return _lblFoulsForSingleBonus; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFoulsForSingleBonus = value;
            }
        }
        /// <summary>
        /// Label3 and Label4 keep their generic names; like every label here they only store the
        /// reference.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label3
        {
            get { return _Label3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label4
        {
            get { return _Label4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblTimeoutsPerGame
        {
            get { return _lblTimeoutsPerGame; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTimeoutsPerGame = value;
            }
        }
        internal virtual System.Windows.Forms.TabPage tabTeams
        {
            get { return _tabTeams; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabTeams = value;
            }
        }
        /// <summary>
        /// Unlike the named action buttons, Button2 and Button1 get no Click handler from their
        /// setters, so a click on either runs nothing wired through these properties.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button2
        {
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button2 = value;
            }
        }
        internal virtual System.Windows.Forms.Button Button1
        {
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button1 = value;
            }
        }
        /// <summary>
        /// The import and export buttons for each team have their own handlers; team 2's buttons
        /// route to the team 2 methods and team 1's to the team 1 methods, so no handler has to
        /// tell the teams apart by sender.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnTeam2Import
        {
            get
            {
                return _btnTeam2Import;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Created before the null check so the same delegate is used for detaching from
                // the old button and attaching to the new one.
                EventHandler handler = btnTeam2Import_Click;
                if (_btnTeam2Import != null)
                {
                    // Removal before the store keeps a replaced import button from still calling
                    // btnTeam2Import_Click.
                    _btnTeam2Import.Click -= handler;
                }

                _btnTeam2Import = value;
                if (_btnTeam2Import != null)
                {
                    _btnTeam2Import.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button btnTeam2Export
        {
            get
            {
                return _btnTeam2Export;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same pattern for team 2 export; a null value unhooks the old button and leaves
                // the property empty.
                EventHandler handler = btnTeam2Export_Click;
                if (_btnTeam2Export != null)
                {
                    _btnTeam2Export.Click -= handler;
                }

                _btnTeam2Export = value;
                if (_btnTeam2Export != null)
                {
                    _btnTeam2Export.Click += handler;
                }
            }
        }
        /// <summary>
        /// The group box is stored alone; the name, logo and roster controls for the same team are
        /// separate properties and are not touched when it is replaced.
        /// </summary>
        internal virtual System.Windows.Forms.GroupBox gbTeam2
        {
            get { return _gbTeam2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _gbTeam2 = value;
            }
        }
        internal virtual GALRARIX.Options.TextSelect tsTeamNameTeam2
        {
            get { return _tsTeamNameTeam2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTeamNameTeam2 = value;
            }
        }
        internal virtual GALRARIX.Options.PictureSelect psTeamLogoTeam2
        {
            get { return _psTeamLogoTeam2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psTeamLogoTeam2 = value;
            }
        }
        /// <summary>
        /// RosterSelect is written without a namespace prefix, unlike the GALRARIX controls beside
        /// it, but it is stored the same way, with no events hooked.
        /// </summary>
        internal virtual RosterSelect rsTeamRosterTeam2
        {
            get { return _rsTeamRosterTeam2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rsTeamRosterTeam2 = value;
            }
        }
        internal virtual System.Windows.Forms.Button btnTeam1Import
        {
            get
            {
                return _btnTeam1Import;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Team 1's import button follows the same three steps and routes only to
                // btnTeam1Import_Click.
                EventHandler handler = btnTeam1Import_Click;
                if (_btnTeam1Import != null)
                {
                    _btnTeam1Import.Click -= handler;
                }

                _btnTeam1Import = value;
                if (_btnTeam1Import != null)
                {
                    _btnTeam1Import.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button btnTeam1Export
        {
            get
            {
                return _btnTeam1Export;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The team 1 export handler stays separate from the team 2 one above; swapping one
                // button never affects the other team's wiring.
                EventHandler handler = btnTeam1Export_Click;
                if (_btnTeam1Export != null)
                {
                    _btnTeam1Export.Click -= handler;
                }

                _btnTeam1Export = value;
                if (_btnTeam1Export != null)
                {
                    _btnTeam1Export.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.GroupBox gbTeam1
        {
            get { return _gbTeam1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _gbTeam1 = value;
            }
        }
        internal virtual GALRARIX.Options.TextSelect tsTeamNameTeam1
        {
            get { return _tsTeamNameTeam1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTeamNameTeam1 = value;
            }
        }
        internal virtual GALRARIX.Options.PictureSelect psTeamLogoTeam1
        {
            get { return _psTeamLogoTeam1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psTeamLogoTeam1 = value;
            }
        }
        internal virtual RosterSelect rsTeamRosterTeam1
        {
            get { return _rsTeamRosterTeam1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rsTeamRosterTeam1 = value;
            }
        }
        internal virtual System.Windows.Forms.TabPage tabScreenConfiguration
        {
            get { return _tabScreenConfiguration; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabScreenConfiguration = value;
            }
        }
        /// <summary>
        /// The table layout panel is held as a plain reference; the group boxes laid out in it are
        /// separate properties below.
        /// </summary>
        internal virtual System.Windows.Forms.TableLayoutPanel tlpScreenConfigurationMain
        {
            get { return _tlpScreenConfigurationMain; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpScreenConfigurationMain = value;
            }
        }
        internal virtual System.Windows.Forms.GroupBox gbBackgroundPictures
        {
            get { return _gbBackgroundPictures; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _gbBackgroundPictures = value;
            }
        }
        internal virtual GALRARIX.Options.PictureSelect psPictureBackgroundPictureShotClockScreen
        {
            get { return _psPictureBackgroundPictureShotClockScreen; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psPictureBackgroundPictureShotClockScreen = value;
            }
        }
        /// <summary>
        /// The screen selector is the only non-button control in this file with event wiring, and
        /// it has two events moved together.
        /// </summary>
        internal virtual GALRARIX.NetworkScoreboard.ProfileScreenSelector pssScreens
        {
            get
            {
                return _pssScreens;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Each event has its own delegate type declared on ProfileScreenSelector, so the
                // two handlers are kept in separately typed locals.
                GALRARIX.NetworkScoreboard.ProfileScreenSelector.ProfileScreenTypeGroupEnabledChangingEventHandler EnabledChangingHandler = pssScreens_ProfileScreenTypeGroupEnabledChanging;
                GALRARIX.NetworkScoreboard.ProfileScreenSelector.PositionUsingCoordinatesSelectingEventHandler CoordinatesSelectingHandler = pssScreens_PositionUsingCoordinatesSelecting;
                // Both events are detached from the old selector in one null check, so the
                // selector never keeps one handler while losing the other.
                if (_pssScreens != null)
                {
                    _pssScreens.ProfileScreenTypeGroupEnabledChanging -= EnabledChangingHandler;
                    _pssScreens.PositionUsingCoordinatesSelecting -= CoordinatesSelectingHandler;
                }

                // The new selector is stored between detach and attach under the same instance
                // lock, so other setters on this form cannot run in between.
                _pssScreens = value;
                if (_pssScreens != null)
                {
                    // Both handlers are attached in the same order they were removed; assigning
                    // null leaves neither attached.
                    _pssScreens.ProfileScreenTypeGroupEnabledChanging += EnabledChangingHandler;
                    _pssScreens.PositionUsingCoordinatesSelecting += CoordinatesSelectingHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.TabPage tabVideos
        {
            get { return _tabVideos; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabVideos = value;
            }
        }
        /// <summary>
        /// The videos check box is only stored; the related m_oVideosEnabled option further below
        /// is the one whose changes are followed.
        /// </summary>
        internal virtual System.Windows.Forms.CheckBox chkVideosEnabled
        {
            get { return _chkVideosEnabled; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkVideosEnabled = value;
            }
        }
        internal virtual GALRARIX.OptionsModularUI.VideoPlayerSelect vpsVideoPlayer
        {
            get { return _vpsVideoPlayer; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _vpsVideoPlayer = value;
            }
        }
        internal virtual System.Windows.Forms.TabPage tabKeys
        {
            get { return _tabKeys; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabKeys = value;
            }
        }
        internal virtual GALRARIX.Options.KeySelect ksEnterPlayerFouls
        {
            get { return _ksEnterPlayerFouls; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksEnterPlayerFouls = value;
            }
        }
        internal virtual System.Windows.Forms.TabPage tabColors
        {
            get { return _tabColors; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabColors = value;
            }
        }
        /// <summary>
        /// The ColorSelect properties are all plain stores; they are not reset or filled by their
        /// setters.
        /// </summary>
        internal virtual GALRARIX.Options.ColorSelect csColorShotClockExpirationBorder
        {
            get { return _csColorShotClockExpirationBorder; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorShotClockExpirationBorder = value;
            }
        }
        internal virtual GALRARIX.Options.NumberSelect nsSelectedElementDisplayScreenThickness
        {
            get { return _nsSelectedElementDisplayScreenThickness; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _nsSelectedElementDisplayScreenThickness = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorTeam1Name
        {
            get { return _csColorTeam1Name; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorTeam1Name = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorBonusOn
        {
            get { return _csColorBonusOn; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorBonusOn = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorPossessionOn
        {
            get { return _csColorPossessionOn; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorPossessionOn = value;
            }
        }
        /// <summary>
        /// The colour reset button is wired to btnColorsReset_Click; the colour selectors it sits
        /// beside are not wired here.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnColorsReset
        {
            get
            {
                return _btnColorsReset;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The same detach-then-attach order as the other buttons keeps exactly one
                // subscription on whichever reset button is current.
                EventHandler handler = btnColorsReset_Click;
                if (_btnColorsReset != null)
                {
                    _btnColorsReset.Click -= handler;
                }

                _btnColorsReset = value;
                if (_btnColorsReset != null)
                {
                    _btnColorsReset.Click += handler;
                }
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorPlayerFoulsFouledOut
        {
            get { return _csColorPlayerFoulsFouledOut; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorPlayerFoulsFouledOut = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorPlayerFouls
        {
            get { return _csColorPlayerFouls; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorPlayerFouls = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorPlayerNumber
        {
            get { return _csColorPlayerNumber; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorPlayerNumber = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorTimeouts
        {
            get { return _csColorTimeouts; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorTimeouts = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorFouls
        {
            get { return _csColorFouls; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorFouls = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorPeriod
        {
            get { return _csColorPeriod; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorPeriod = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorScores
        {
            get { return _csColorScores; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorScores = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorShotClock
        {
            get { return _csColorShotClock; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorShotClock = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorPeriodClock
        {
            get { return _csColorPeriodClock; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorPeriodClock = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorTextAndBorders
        {
            get { return _csColorTextAndBorders; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorTextAndBorders = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorNumberBackground
        {
            get { return _csColorNumberBackground; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorNumberBackground = value;
            }
        }
        internal virtual GALRARIX.Options.ColorSelect csColorBackground
        {
            get { return _csColorBackground; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorBackground = value;
            }
        }
        internal virtual System.Windows.Forms.TabPage tabSounds
        {
            get { return _tabSounds; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabSounds = value;
            }
        }
        /// <summary>
        /// The four SoundSelect controls are plain stores with no event wiring.
        /// </summary>
        internal virtual GALRARIX.Options.SoundSelect ssEndOfTimeout
        {
            get { return _ssEndOfTimeout; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ssEndOfTimeout = value;
            }
        }
        internal virtual GALRARIX.Options.SoundSelect ssShotClockExpiration
        {
            get { return _ssShotClockExpiration; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ssShotClockExpiration = value;
            }
        }
        internal virtual GALRARIX.Options.SoundSelect ssEndOfPeriod
        {
            get { return _ssEndOfPeriod; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ssEndOfPeriod = value;
            }
        }
        internal virtual GALRARIX.Options.SoundSelect ssBuzzer
        {
            get { return _ssBuzzer; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ssBuzzer = value;
            }
        }
        internal virtual System.Windows.Forms.TabPage tabText
        {
            get { return _tabText; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabText = value;
            }
        }
        internal virtual GALRARIX.Options.TextSelect tsTextPlayerName
        {
            get { return _tsTextPlayerName; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextPlayerName = value;
            }
        }
        /// <summary>
        /// The text reset button routes to btnTextReset_Click, separate from the colour reset
        /// handler, so each reset acts only through its own method.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnTextReset
        {
            get
            {
                return _btnTextReset;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A replaced reset button stops calling btnTextReset_Click as soon as the detach
                // below runs.
                EventHandler handler = btnTextReset_Click;
                if (_btnTextReset != null)
                {
                    _btnTextReset.Click -= handler;
                }

                _btnTextReset = value;
                if (_btnTextReset != null)
                {
                    _btnTextReset.Click += handler;
                }
            }
        }
        internal virtual GALRARIX.Options.TextSelect tsTextPlayerFouls
        {
            get { return _tsTextPlayerFouls; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextPlayerFouls = value;
            }
        }
        internal virtual GALRARIX.Options.TextSelect tsTextPlayerNumber
        {
            get { return _tsTextPlayerNumber; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextPlayerNumber = value;
            }
        }
        internal virtual GALRARIX.Options.TextSelect tsTextBonus
        {
            get { return _tsTextBonus; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextBonus = value;
            }
        }
        internal virtual GALRARIX.Options.TextSelect tsTextTimeoutsLeft
        {
            get { return _tsTextTimeoutsLeft; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextTimeoutsLeft = value;
            }
        }
        internal virtual GALRARIX.Options.TextSelect tsTextFouls
        {
            get { return _tsTextFouls; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextFouls = value;
            }
        }
        internal virtual GALRARIX.Options.TextSelect tsTextScore
        {
            get { return _tsTextScore; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextScore = value;
            }
        }
        internal virtual GALRARIX.Options.TextSelect tsTextPossession
        {
            get { return _tsTextPossession; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextPossession = value;
            }
        }
        internal virtual GALRARIX.Options.TextSelect tsTextShotClock
        {
            get { return _tsTextShotClock; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextShotClock = value;
            }
        }
        internal virtual GALRARIX.Options.TextSelect tsTextPeriod
        {
            get { return _tsTextPeriod; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextPeriod = value;
            }
        }
        internal virtual System.Windows.Forms.TabPage tabWebRemote
        {
            get { return _tabWebRemote; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabWebRemote = value;
            }
        }
        /// <summary>
        /// The web remote selector control is stored here; the manager for it is a separate private
        /// property further below.
        /// </summary>
        internal virtual GALRARIX.HttpRemote2.HttpRemoteServerSelect hrssWebRemote
        {
            get { return _hrssWebRemote; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _hrssWebRemote = value;
            }
        }
        internal virtual System.Windows.Forms.TabPage tabDataOutput
        {
            get { return _tabDataOutput; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabDataOutput = value;
            }
        }
        internal virtual GALRARIX.OptionsModularUI.DataOutputSelect dosDataOutput
        {
            get { return _dosDataOutput; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dosDataOutput = value;
            }
        }
        internal virtual System.Windows.Forms.TabPage tabOther
        {
            get { return _tabOther; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabOther = value;
            }
        }
        internal virtual GALRARIX.Options.DigitTypeSelect dtsDigitType
        {
            get { return _dtsDigitType; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dtsDigitType = value;
            }
        }
        internal virtual GALRARIX.OptionsModularUI.ContentDisplaySelect cdsTopDisplayContent
        {
            get { return _cdsTopDisplayContent; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cdsTopDisplayContent = value;
            }
        }
        /// <summary>
        /// The notice log display is a plain store, like the other custom controls.
        /// </summary>
        internal virtual NoticeLog.LogDisplay ldNotices
        {
            get { return _ldNotices; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ldNotices = value;
            }
        }
        /// <summary>
        /// Both file dialogs are stored with no FileOk or other handler attached, so their results
        /// are read by whoever shows them.
        /// </summary>
        internal virtual System.Windows.Forms.SaveFileDialog sfdTeam
        {
            get { return _sfdTeam; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _sfdTeam = value;
            }
        }
        internal virtual System.Windows.Forms.OpenFileDialog ofdTeam
        {
            get { return _ofdTeam; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ofdTeam = value;
            }
        }
        internal virtual System.Windows.Forms.Button btnRegistration
        {
            get
            {
                return _btnRegistration;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Registration, upgrade options and apply each have their own handler, attached
                // and detached with the same three steps as the OK button.
                EventHandler handler = btnRegistration_Click;
                if (_btnRegistration != null)
                {
                    _btnRegistration.Click -= handler;
                }

                _btnRegistration = value;
                if (_btnRegistration != null)
                {
                    _btnRegistration.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button btnUpgradeOptions
        {
            get
            {
                return _btnUpgradeOptions;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A null value unhooks the old upgrade button and leaves nothing attached.
                EventHandler handler = btnUpgradeOptions_Click;
                if (_btnUpgradeOptions != null)
                {
                    _btnUpgradeOptions.Click -= handler;
                }

                _btnUpgradeOptions = value;
                if (_btnUpgradeOptions != null)
                {
                    _btnUpgradeOptions.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button btnApply
        {
            get
            {
                return _btnApply;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Apply is wired separately from OK, so each button calls only its own handler.
                EventHandler handler = btnApply_Click;
                if (_btnApply != null)
                {
                    _btnApply.Click -= handler;
                }

                _btnApply = value;
                if (_btnApply != null)
                {
                    _btnApply.Click += handler;
                }
            }
        }
        /// <summary>
        /// Private rather than internal, and only stores the scoreboard reference; no event of the
        /// scoreboard is hooked through it.
        /// </summary>
        private BasketballScoreboardPro m_oScoreboard
        {
            get { return _m_oScoreboard; }
            // The setter is synchronized like the control setters, so replacing the scoreboard
            // reference is serialized with every other setter on this form.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oScoreboard = value;
            }
        }
        /// <summary>
        /// Stored without event wiring; it holds a reference only and does not subscribe to the web
        /// remote selector.
        /// </summary>
        private GALRARIX.HttpRemote2.HttpRemoteServerSelectManager m_oWebRemoteSelectManager
        {
            get { return _m_oWebRemoteSelectManager; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oWebRemoteSelectManager = value;
            }
        }
        /// <summary>
        /// The options of the working copy whose changes the form follows: each setter moves the
        /// ValueChanged handler from the outgoing option to the new one, so setting null unhooks it.
        /// </summary>
        private GALRARIX.OptionsModular.BooleanOption m_oUseShotClock
        {
            // Reading the option takes no lock; a caller sees either the old or the new option,
            // never a half-set state, since the field is a single reference.
            get
            {
                return _m_oUseShotClock;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler type is the ValueChangedEventHandler nested in
                // BaseOptionValue<bool>, which BooleanOption's ValueChanged event must use for
                // this assignment to compile.
                GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = m_oUseShotClock_ValueChanged;
                if (_m_oUseShotClock != null)
                {
                    // Unhooking the outgoing option matters because an option object can outlive
                    // the form; without it the old option would keep calling back into this form.
                    _m_oUseShotClock.ValueChanged -= handler;
                }

                _m_oUseShotClock = value;
                if (_m_oUseShotClock != null)
                {
                    // After this, every ValueChanged raised by the new option runs
                    // m_oUseShotClock_ValueChanged until the property is set again or set to null.
                    _m_oUseShotClock.ValueChanged += handler;
                }
            }
        }
        private GALRARIX.OptionsModular.BooleanOption m_oShowTenthsOfSecondOnShotClock
        {
            get
            {
                return _m_oShowTenthsOfSecondOnShotClock;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same pattern for the tenths-of-second option, with its own handler.
                GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = m_oShowTenthsOfSecondOnShotClock_ValueChanged;
                if (_m_oShowTenthsOfSecondOnShotClock != null)
                {
                    _m_oShowTenthsOfSecondOnShotClock.ValueChanged -= handler;
                }

                _m_oShowTenthsOfSecondOnShotClock = value;
                if (_m_oShowTenthsOfSecondOnShotClock != null)
                {
                    _m_oShowTenthsOfSecondOnShotClock.ValueChanged += handler;
                }
            }
        }
        private GALRARIX.OptionsModular.BooleanOption m_oSelectedElementDisplayScreenEnabled
        {
            get
            {
                return _m_oSelectedElementDisplayScreenEnabled;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Each Boolean option gets a handler named after it, so no handler here needs to
                // tell options apart.
                GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = m_oSelectedElementDisplayScreenEnabled_ValueChanged;
                if (_m_oSelectedElementDisplayScreenEnabled != null)
                {
                    _m_oSelectedElementDisplayScreenEnabled.ValueChanged -= handler;
                }

                _m_oSelectedElementDisplayScreenEnabled = value;
                if (_m_oSelectedElementDisplayScreenEnabled != null)
                {
                    _m_oSelectedElementDisplayScreenEnabled.ValueChanged += handler;
                }
            }
        }
        private GALRARIX.OptionsModular.IntegerOption m_oPlayersOnCourtCount
        {
            get
            {
                return _m_oPlayersOnCourtCount;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // IntegerOption uses BaseOptionValue<int>'s delegate type; the pattern is the
                // same, only the value type of the event differs.
                GALRARIX.OptionsModular.BaseOptionValue<int>.ValueChangedEventHandler handler = m_oPlayersOnCourtCount_ValueChanged;
                if (_m_oPlayersOnCourtCount != null)
                {
                    _m_oPlayersOnCourtCount.ValueChanged -= handler;
                }

                _m_oPlayersOnCourtCount = value;
                if (_m_oPlayersOnCourtCount != null)
                {
                    // A players-on-court count change then reaches
                    // m_oPlayersOnCourtCount_ValueChanged for as long as this option is held.
                    _m_oPlayersOnCourtCount.ValueChanged += handler;
                }
            }
        }
        private GALRARIX.OptionsModular.BooleanOption m_oDataOutputEnabled
        {
            get
            {
                return _m_oDataOutputEnabled;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The data output option is followed in the same way; setting null stops the form
                // from hearing its changes.
                GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = m_oDataOutputEnabled_ValueChanged;
                if (_m_oDataOutputEnabled != null)
                {
                    _m_oDataOutputEnabled.ValueChanged -= handler;
                }

                _m_oDataOutputEnabled = value;
                if (_m_oDataOutputEnabled != null)
                {
                    _m_oDataOutputEnabled.ValueChanged += handler;
                }
            }
        }
        private GALRARIX.OptionsModular.BooleanOption m_oShowScoreBanner
        {
            get
            {
                return _m_oShowScoreBanner;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same pattern for the score banner option.
                GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = m_oShowScoreBanner_ValueChanged;
                if (_m_oShowScoreBanner != null)
                {
                    _m_oShowScoreBanner.ValueChanged -= handler;
                }

                _m_oShowScoreBanner = value;
                if (_m_oShowScoreBanner != null)
                {
                    _m_oShowScoreBanner.ValueChanged += handler;
                }
            }
        }
        private GALRARIX.OptionsModular.BooleanOption m_oVideosEnabled
        {
            get
            {
                return _m_oVideosEnabled;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same pattern for the videos option; this is the option object, not the
                // chkVideosEnabled check box above.
                GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = m_oVideosEnabled_ValueChanged;
                if (_m_oVideosEnabled != null)
                {
                    _m_oVideosEnabled.ValueChanged -= handler;
                }

                _m_oVideosEnabled = value;
                if (_m_oVideosEnabled != null)
                {
                    _m_oVideosEnabled.ValueChanged += handler;
                }
            }
        }
        private GALRARIX.OptionsModular.PictureOption m_oPictureTopLeftPicture
        {
            get
            {
                return _m_oPictureTopLeftPicture;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // PictureOption uses BaseOptionValue<string>'s delegate type, and this handler is
                // shared with the top-right picture below.
                GALRARIX.OptionsModular.BaseOptionValue<string>.ValueChangedEventHandler handler = m_oPictureTopLeftRightPicture_ValueChanged;
                if (_m_oPictureTopLeftPicture != null)
                {
                    _m_oPictureTopLeftPicture.ValueChanged -= handler;
                }

                _m_oPictureTopLeftPicture = value;
                if (_m_oPictureTopLeftPicture != null)
                {
                    // Each property owns only its own option's subscription, so replacing the
                    // top-left option does not detach the shared handler from the top-right
                    // option.
                    _m_oPictureTopLeftPicture.ValueChanged += handler;
                }
            }
        }
        private GALRARIX.OptionsModular.PictureOption m_oPictureTopRightPicture
        {
            get
            {
                return _m_oPictureTopRightPicture;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The same shared handler as the top-left picture; a change to either option runs
                // m_oPictureTopLeftRightPicture_ValueChanged.
                GALRARIX.OptionsModular.BaseOptionValue<string>.ValueChangedEventHandler handler = m_oPictureTopLeftRightPicture_ValueChanged;
                if (_m_oPictureTopRightPicture != null)
                {
                    _m_oPictureTopRightPicture.ValueChanged -= handler;
                }

                _m_oPictureTopRightPicture = value;
                if (_m_oPictureTopRightPicture != null)
                {
                    // With both properties set, the shared handler holds one subscription on each
                    // option object, and each is removed only when its own property is set again.
                    _m_oPictureTopRightPicture.ValueChanged += handler;
                }
            }
        }
    }
}
