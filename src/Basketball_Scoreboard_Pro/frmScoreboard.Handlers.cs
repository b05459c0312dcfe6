/*
 * Wires up the scoreboard form's closing events, its clock handlers and its HTTP remote controls,
 * and keeps the controller form in step with the scoreboard. Each property that exposes an event
 * source uses the same setter pattern: it detaches this form's handler from the object it held,
 * stores the new object, then attaches the handler to that object, so assigning a property moves
 * the subscription with it. The setters carry MethodImplOptions.Synchronized, so concurrent
 * assignments on one form instance run one at a time under a lock on the form.
 * UpdateControlScreenInterface copies the enabling rules from the Can* predicates onto the
 * controller's buttons. UpdatePossession colours the possession lights and mirrors those colours
 * onto the controller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Pro {
    partial class frmScoreboard : Form {
        /// <summary>
        /// Window state is saved only after the form has closed, and only when m_oWindowState was
        /// created; if it is null, closing skips the save instead of throwing.
        /// </summary>
        private void frmScoreboard_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (m_oWindowState != null)
            {
                m_oWindowState.Save();
            }
        }

        /// <summary>
        /// The args are passed by ref, so CloseScoreboard works on the same FormClosingEventArgs
        /// that WinForms reads after this handler returns; anything it sets there, such as Cancel,
        /// decides whether the close goes ahead.
        /// </summary>
        private void frmScoreboard_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            CloseScoreboard(ref e);
        }
        /// <summary>
        /// Holds the period clock and subscribes to two of its events, TimeTicked and
        /// RunningChanged, where the other clock properties subscribe to one. Assigning null leaves
        /// the form with no period-clock subscriptions at all.
        /// </summary>
        internal virtual MD.Handlers.TimeHandler hPeriodTime
		{
			get
			{
				return _hPeriodTime;
			}
			// Synchronized locks on the form instance for the whole setter, so two threads
			// assigning at once cannot interleave their detach and attach steps and leave a
			// handler attached twice. The getter takes no lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A fresh delegate is built on each call, but -= still removes the earlier
				// subscription because delegates over the same method and target compare equal.
				MD.Handlers.TimeHandler.TimeTickedEventHandler TimeTickedEventHandler = hPeriodTime_TimeTicked;
				MD.Handlers.TimeHandler.RunningChangedEventHandler RunningChangedEventHandler = hPeriodTime_RunningChanged;
				// On the first assignment the backing field is still null, so there is nothing to
				// detach; this check avoids a NullReferenceException.
				if (_hPeriodTime != null)
				{
					_hPeriodTime.TimeTicked -= TimeTickedEventHandler;
					_hPeriodTime.RunningChanged -= RunningChangedEventHandler;
				}
				// The order is detach, store, attach. If the new value were stored first, the old
				// clock would keep calling hPeriodTime_TimeTicked and the form would react to two
				// clocks.
				_hPeriodTime = value;
				// Assigning the same clock again first detaches and then reattaches, which leaves
				// exactly one subscription rather than two.
				if (_hPeriodTime != null)
				{
					_hPeriodTime.TimeTicked += TimeTickedEventHandler;
					_hPeriodTime.RunningChanged += RunningChangedEventHandler;
				}
			}
		}
		/// <summary>
		/// The shot clock is a SecondsHandler rather than a TimeHandler, and only its TimeTicked
		/// event is wired, so a change in whether it is running raises nothing on this form.
		/// </summary>
		internal virtual MD.Handlers.SecondsHandler hShotClockTime
		{
			get
			{
				return _hShotClockTime;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.Handlers.SecondsHandler.TimeTickedEventHandler TimeTickedEventHandler = hShotClockTime_TimeTicked;
				if (_hShotClockTime != null)
				{
					_hShotClockTime.TimeTicked -= TimeTickedEventHandler;
				}
				_hShotClockTime = value;
				if (_hShotClockTime != null)
				{
					_hShotClockTime.TimeTicked += TimeTickedEventHandler;
				}
			}
		}
		/// <summary>
		/// The timeout clock is a TimeHandler like the period clock, but only TimeTicked is
		/// subscribed here; its RunningChanged event has no handler on this form.
		/// </summary>
		internal virtual MD.Handlers.TimeHandler hTimeOutTime
		{
			get
			{
				return _hTimeOutTime;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.Handlers.TimeHandler.TimeTickedEventHandler TimeTickedEventHandler = hTimeOutTime_TimeTicked;
				if (_hTimeOutTime != null)
				{
					_hTimeOutTime.TimeTicked -= TimeTickedEventHandler;
				}
				_hTimeOutTime = value;
				if (_hTimeOutTime != null)
				{
					_hTimeOutTime.TimeTicked += TimeTickedEventHandler;
				}
			}
		}
		/// <summary>
		/// The RemoteNumber, RemoteTime and RemoteGroupBox properties only store the reference.
		/// Unlike the RemoteButton properties, no event is attached or detached in their setters,
		/// so replacing one of them never changes any subscription.
		/// </summary>
		private MD.HttpRemote.RemoteNumber m_oScoreHRemote
		{
			get
			{
				return _m_oScoreHRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oScoreHRemote = value;
			}
		}
		private MD.HttpRemote.RemoteNumber m_oScoreVRemote
		{
			get
			{
				return _m_oScoreVRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oScoreVRemote = value;
			}
		}
		/// <summary>
		/// Only the reference is stored here; no event is wired for the period-time remote.
		/// </summary>
		private MD.HttpRemote.RemoteTime m_oPeriodTimeRemote
		{
			get
			{
				return _m_oPeriodTimeRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oPeriodTimeRemote = value;
			}
		}
		/// <summary>
		/// Each RemoteButton property follows the detach, store, attach pattern for its Click
		/// event, so a remote click reaches only the handler of the button currently assigned.
		/// </summary>
		private MD.HttpRemote.RemoteButton m_oPeriodTimeStartStopRemote
		{
			get
			{
				return _m_oPeriodTimeStartStopRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oPeriodTimeStartStopRemote_Click;
				if (_m_oPeriodTimeStartStopRemote != null)
				{
					_m_oPeriodTimeStartStopRemote.Click -= ClickEventHandler;
				}
				_m_oPeriodTimeStartStopRemote = value;
				if (_m_oPeriodTimeStartStopRemote != null)
				{
					_m_oPeriodTimeStartStopRemote.Click += ClickEventHandler;
				}
			}
		}
		/// <summary>
		/// The reset button is bound to its own handler, separate from start/stop, so the two
		/// remote actions stay independent.
		/// </summary>
		private MD.HttpRemote.RemoteButton m_oPeriodTimeResetRemote
		{
			get
			{
				return _m_oPeriodTimeResetRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oPeriodTimeResetRemote_Click;
				if (_m_oPeriodTimeResetRemote != null)
				{
					_m_oPeriodTimeResetRemote.Click -= ClickEventHandler;
				}
				_m_oPeriodTimeResetRemote = value;
				if (_m_oPeriodTimeResetRemote != null)
				{
					_m_oPeriodTimeResetRemote.Click += ClickEventHandler;
				}
			}
		}
		/// <summary>
		/// Clicks on this button go to m_oGameClockRemote_Click; the controller's matching
		/// btnGameClock is enabled by CanSwitchGameClock in UpdateControlScreenInterface.
		/// </summary>
		private MD.HttpRemote.RemoteButton m_oGameClockRemote
		{
			get
			{
				return _m_oGameClockRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oGameClockRemote_Click;
				if (_m_oGameClockRemote != null)
				{
					_m_oGameClockRemote.Click -= ClickEventHandler;
				}
				_m_oGameClockRemote = value;
				if (_m_oGameClockRemote != null)
				{
					_m_oGameClockRemote.Click += ClickEventHandler;
				}
			}
		}
		private MD.HttpRemote.RemoteButton m_oTimeoutRemote
		{
			get
			{
				return _m_oTimeoutRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oTimeoutRemote_Click;
				if (_m_oTimeoutRemote != null)
				{
					_m_oTimeoutRemote.Click -= ClickEventHandler;
				}
				_m_oTimeoutRemote = value;
				if (_m_oTimeoutRemote != null)
				{
					_m_oTimeoutRemote.Click += ClickEventHandler;
				}
			}
		}
		/// <summary>
		/// The second timeout button has its own Click handler, m_oTimeout2Remote_Click, distinct
		/// from the first.
		/// </summary>
		private MD.HttpRemote.RemoteButton m_oTimeout2Remote
		{
			get
			{
				return _m_oTimeout2Remote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oTimeout2Remote_Click;
				if (_m_oTimeout2Remote != null)
				{
					_m_oTimeout2Remote.Click -= ClickEventHandler;
				}
				_m_oTimeout2Remote = value;
				if (_m_oTimeout2Remote != null)
				{
					_m_oTimeout2Remote.Click += ClickEventHandler;
				}
			}
		}
		/// <summary>
		/// The shot-clock time remote is a RemoteTime, like the period-time remote, and its setter
		/// only stores it.
		/// </summary>
		private MD.HttpRemote.RemoteTime m_oShotClockTimeRemote
		{
			get
			{
				return _m_oShotClockTimeRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oShotClockTimeRemote = value;
			}
		}
		/// <summary>
		/// Shot-clock start/stop clicks are routed to m_oShotClockStartStopRemote_Click.
		/// </summary>
		private MD.HttpRemote.RemoteButton m_oShotClockStartStopRemote
		{
			get
			{
				return _m_oShotClockStartStopRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oShotClockStartStopRemote_Click;
				if (_m_oShotClockStartStopRemote != null)
				{
					_m_oShotClockStartStopRemote.Click -= ClickEventHandler;
				}
				_m_oShotClockStartStopRemote = value;
				if (_m_oShotClockStartStopRemote != null)
				{
					_m_oShotClockStartStopRemote.Click += ClickEventHandler;
				}
			}
		}
		private MD.HttpRemote.RemoteButton m_oShotClockResetRemote
		{
			get
			{
				return _m_oShotClockResetRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oShotClockResetRemote_Click;
				if (_m_oShotClockResetRemote != null)
				{
					_m_oShotClockResetRemote.Click -= ClickEventHandler;
				}
				_m_oShotClockResetRemote = value;
				if (_m_oShotClockResetRemote != null)
				{
					_m_oShotClockResetRemote.Click += ClickEventHandler;
				}
			}
		}
		/// <summary>
		/// There are two shot-clock reset buttons, each with its own handler. On the controller
		/// form both reset buttons share the CanResetShotClock rule.
		/// </summary>
		private MD.HttpRemote.RemoteButton m_oShotClock2ResetRemote
		{
			get
			{
				return _m_oShotClock2ResetRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oShotClock2ResetRemote_Click;
				if (_m_oShotClock2ResetRemote != null)
				{
					_m_oShotClock2ResetRemote.Click -= ClickEventHandler;
				}
				_m_oShotClock2ResetRemote = value;
				if (_m_oShotClock2ResetRemote != null)
				{
					_m_oShotClock2ResetRemote.Click += ClickEventHandler;
				}
			}
		}
		/// <summary>
		/// The home and visitor foul counters are plain number remotes with no event wiring here.
		/// </summary>
		private MD.HttpRemote.RemoteNumber m_oFoulsHRemote
		{
			get
			{
				return _m_oFoulsHRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oFoulsHRemote = value;
			}
		}
		private MD.HttpRemote.RemoteNumber m_oFoulsVRemote
		{
			get
			{
				return _m_oFoulsVRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oFoulsVRemote = value;
			}
		}
		private MD.HttpRemote.RemoteNumber m_oTolHRemote
		{
			get
			{
				return _m_oTolHRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oTolHRemote = value;
			}
		}
		private MD.HttpRemote.RemoteNumber m_oTolVRemote
		{
			get
			{
				return _m_oTolVRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oTolVRemote = value;
			}
		}
		private MD.HttpRemote.RemoteNumber m_oPeriodRemote
		{
			get
			{
				return _m_oPeriodRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oPeriodRemote = value;
			}
		}
		/// <summary>
		/// There are three possession buttons, left, none and right, each wired to its own Click
		/// handler. These handlers, like UpdatePossession, work on the possession state.
		/// </summary>
		private MD.HttpRemote.RemoteButton m_oPossessionLeftRemote
		{
			get
			{
				return _m_oPossessionLeftRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oPossessionLeftRemote_Click;
				if (_m_oPossessionLeftRemote != null)
				{
					_m_oPossessionLeftRemote.Click -= ClickEventHandler;
				}
				_m_oPossessionLeftRemote = value;
				if (_m_oPossessionLeftRemote != null)
				{
					_m_oPossessionLeftRemote.Click += ClickEventHandler;
				}
			}
		}
		private MD.HttpRemote.RemoteButton m_oPossessionNoneRemote
		{
			get
			{
				return _m_oPossessionNoneRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oPossessionNoneRemote_Click;
				if (_m_oPossessionNoneRemote != null)
				{
					_m_oPossessionNoneRemote.Click -= ClickEventHandler;
				}
				_m_oPossessionNoneRemote = value;
				if (_m_oPossessionNoneRemote != null)
				{
					_m_oPossessionNoneRemote.Click += ClickEventHandler;
				}
			}
		}
		private MD.HttpRemote.RemoteButton m_oPossessionRightRemote
		{
			get
			{
				return _m_oPossessionRightRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oPossessionRightRemote_Click;
				if (_m_oPossessionRightRemote != null)
				{
					_m_oPossessionRightRemote.Click -= ClickEventHandler;
				}
				_m_oPossessionRightRemote = value;
				if (_m_oPossessionRightRemote != null)
				{
					_m_oPossessionRightRemote.Click += ClickEventHandler;
				}
			}
		}
		private MD.HttpRemote.RemoteNumber m_oPlayerNumberRemote
		{
			get
			{
				return _m_oPlayerNumberRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oPlayerNumberRemote = value;
			}
		}
		private MD.HttpRemote.RemoteNumber m_oPlayerFoulsRemote
		{
			get
			{
				return _m_oPlayerFoulsRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oPlayerFoulsRemote = value;
			}
		}
		/// <summary>
		/// The buzzer toggle button is wired to m_oBuzzerToggleRemote_Click.
		/// </summary>
		private MD.HttpRemote.RemoteButton m_oBuzzerToggleRemote
		{
			get
			{
				return _m_oBuzzerToggleRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oBuzzerToggleRemote_Click;
				if (_m_oBuzzerToggleRemote != null)
				{
					_m_oBuzzerToggleRemote.Click -= ClickEventHandler;
				}
				_m_oBuzzerToggleRemote = value;
				if (_m_oBuzzerToggleRemote != null)
				{
					_m_oBuzzerToggleRemote.Click += ClickEventHandler;
				}
			}
		}
		/// <summary>
		/// There are three video buttons, each with a separate Click handler, so each can trigger a
		/// different action.
		/// </summary>
		private MD.HttpRemote.RemoteButton m_oVideo1Remote
		{
			get
			{
				return _m_oVideo1Remote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oVideo1Remote_Click;
				if (_m_oVideo1Remote != null)
				{
					_m_oVideo1Remote.Click -= ClickEventHandler;
				}
				_m_oVideo1Remote = value;
				if (_m_oVideo1Remote != null)
				{
					_m_oVideo1Remote.Click += ClickEventHandler;
				}
			}
		}
		private MD.HttpRemote.RemoteButton m_oVideo2Remote
		{
			get
			{
				return _m_oVideo2Remote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oVideo2Remote_Click;
				if (_m_oVideo2Remote != null)
				{
					_m_oVideo2Remote.Click -= ClickEventHandler;
				}
				_m_oVideo2Remote = value;
				if (_m_oVideo2Remote != null)
				{
					_m_oVideo2Remote.Click += ClickEventHandler;
				}
			}
		}
		private MD.HttpRemote.RemoteButton m_oVideo3Remote
		{
			get
			{
				return _m_oVideo3Remote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oVideo3Remote_Click;
				if (_m_oVideo3Remote != null)
				{
					_m_oVideo3Remote.Click -= ClickEventHandler;
				}
				_m_oVideo3Remote = value;
				if (_m_oVideo3Remote != null)
				{
					_m_oVideo3Remote.Click += ClickEventHandler;
				}
			}
		}
		/// <summary>
		/// Show-scoreboard and new-game are single buttons, each with its own handler.
		/// </summary>
		private MD.HttpRemote.RemoteButton m_oShowScoreboardRemote
		{
			get
			{
				return _m_oShowScoreboardRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oShowScoreboardRemote_Click;
				if (_m_oShowScoreboardRemote != null)
				{
					_m_oShowScoreboardRemote.Click -= ClickEventHandler;
				}
				_m_oShowScoreboardRemote = value;
				if (_m_oShowScoreboardRemote != null)
				{
					_m_oShowScoreboardRemote.Click += ClickEventHandler;
				}
			}
		}
		private MD.HttpRemote.RemoteButton m_oNewGameRemote
		{
			get
			{
				return _m_oNewGameRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.HttpRemote.RemoteButton.ClickEventHandler ClickEventHandler = m_oNewGameRemote_Click;
				if (_m_oNewGameRemote != null)
				{
					_m_oNewGameRemote.Click -= ClickEventHandler;
				}
				_m_oNewGameRemote = value;
				if (_m_oNewGameRemote != null)
				{
					_m_oNewGameRemote.Click += ClickEventHandler;
				}
			}
		}
		/// <summary>
		/// The group boxes are stored without any event wiring; the setters only keep the reference
		/// under the instance lock.
		/// </summary>
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreHChange
		{
			get
			{
				return _m_oRemoteBoxScoreHChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxScoreHChange = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreVChange
		{
			get
			{
				return _m_oRemoteBoxScoreVChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxScoreVChange = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodTimeChange
		{
			get
			{
				return _m_oRemoteBoxPeriodTimeChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxPeriodTimeChange = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxGameClockChange
		{
			get
			{
				return _m_oRemoteBoxGameClockChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxGameClockChange = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodChange
		{
			get
			{
				return _m_oRemoteBoxPeriodChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxPeriodChange = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxShotClockChange
		{
			get
			{
				return _m_oRemoteBoxShotClockChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxShotClockChange = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxFoulsHChange
		{
			get
			{
				return _m_oRemoteBoxFoulsHChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxFoulsHChange = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxFoulsVChange
		{
			get
			{
				return _m_oRemoteBoxFoulsVChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxFoulsVChange = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxTolHChange
		{
			get
			{
				return _m_oRemoteBoxTolHChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxTolHChange = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxTolVChange
		{
			get
			{
				return _m_oRemoteBoxTolVChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxTolVChange = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPossession
		{
			get
			{
				return _m_oRemoteBoxPossession;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxPossession = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxBuzzer
		{
			get
			{
				return _m_oRemoteBoxBuzzer;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxBuzzer = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxVideos
		{
			get
			{
				return _m_oRemoteBoxVideos;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxVideos = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodTimeStartStop
		{
			get
			{
				return _m_oRemoteBoxPeriodTimeStartStop;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxPeriodTimeStartStop = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxTimeoutChange
		{
			get
			{
				return _m_oRemoteBoxTimeoutChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxTimeoutChange = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPlayerFouls
		{
			get
			{
				return _m_oRemoteBoxPlayerFouls;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxPlayerFouls = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreHSet
		{
			get
			{
				return _m_oRemoteBoxScoreHSet;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxScoreHSet = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreVSet
		{
			get
			{
				return _m_oRemoteBoxScoreVSet;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxScoreVSet = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodTimeSet
		{
			get
			{
				return _m_oRemoteBoxPeriodTimeSet;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxPeriodTimeSet = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxShotClockSet
		{
			get
			{
				return _m_oRemoteBoxShotClockSet;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxShotClockSet = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxFoulsHSet
		{
			get
			{
				return _m_oRemoteBoxFoulsHSet;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxFoulsHSet = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxFoulsVSet
		{
			get
			{
				return _m_oRemoteBoxFoulsVSet;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxFoulsVSet = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxTolHSet
		{
			get
			{
				return _m_oRemoteBoxTolHSet;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxTolHSet = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxTolVSet
		{
			get
			{
				return _m_oRemoteBoxTolVSet;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxTolVSet = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodSet
		{
			get
			{
				return _m_oRemoteBoxPeriodSet;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxPeriodSet = value;
			}
		}
		private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxOtherActions
		{
			get
			{
				return _m_oRemoteBoxOtherActions;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRemoteBoxOtherActions = value;
			}
		}
			/// <summary>
			/// Recomputes which controls on the controller form are enabled, taking each flag from
			/// a Can* predicate at the moment of the call. It does not react to state changes by
			/// itself, so it has to be called again after any clock state changes, or the
			/// controller keeps showing stale enabled flags.
			/// </summary>
			private void UpdateControlScreenInterface()
		{
			My.MyProject.Forms.frmController.btnPeriodStartStop.Enabled = CanStartStopPeriodClock();
			My.MyProject.Forms.frmController.btnPeriodReset.Enabled = CanResetPeriodClock();
			// The Set button and the period-time control use the same rule as start/stop, so they
			// are enabled or disabled together with btnPeriodStartStop.
			My.MyProject.Forms.frmController.btnPeriodSet.Enabled = CanStartStopPeriodClock();
			My.MyProject.Forms.frmController.tsPeriodTime.Enabled = CanStartStopPeriodClock();
			My.MyProject.Forms.frmController.btnGameClock.Enabled = CanSwitchGameClock();
			My.MyProject.Forms.frmController.btnShotClockStartStop.Enabled = CanStartStopShotClock();
			My.MyProject.Forms.frmController.btnShotClockReset.Enabled = CanResetShotClock();
			// Both shot-clock reset buttons take their state from CanResetShotClock, so one cannot
			// be enabled while the other is disabled.
			My.MyProject.Forms.frmController.btnShotClock2Reset.Enabled = CanResetShotClock();
		}
		/// <summary>
		/// Shows possession by colouring two labels. The team with the ball gets the PossLights
		/// colour, and every other light gets the NumberBackground colour, the same colour as the
		/// number background. The result is then copied to the controller.
		/// </summary>
		private void UpdatePossession()
		{
			// A PossIndicator value outside the three cases matches nothing, so the labels keep
			// their previous colours; those colours are still mirrored to the controller below.
			switch (PossIndicator)
			{
				// With no possession both lights use NumberBackground, so neither shows the
				// PossLights colour.
				case PossEnum.None:
					lblPossHome.ForeColor = modScoreboard.SBOptions.get_Color("NumberBackground");
					lblPossVisitor.ForeColor = modScoreboard.SBOptions.get_Color("NumberBackground");
					break;
				// For example, when PossIndicator is Home, lblPossHome takes PossLights and
				// lblPossVisitor takes NumberBackground; the Visitor case is the mirror image.
				case PossEnum.Home:
					lblPossHome.ForeColor = modScoreboard.SBOptions.get_Color("PossLights");
					lblPossVisitor.ForeColor = modScoreboard.SBOptions.get_Color("NumberBackground");
					break;
				case PossEnum.Visitor:
					lblPossHome.ForeColor = modScoreboard.SBOptions.get_Color("NumberBackground");
					lblPossVisitor.ForeColor = modScoreboard.SBOptions.get_Color("PossLights");
					break;
			}
			// The controller's colours are copied from the scoreboard labels after the switch, so
			// the two forms always show the same state, including when no case matched.
			My.MyProject.Forms.frmController.lblPossHome.ForeColor = lblPossHome.ForeColor;
			My.MyProject.Forms.frmController.lblPossVisitor.ForeColor = lblPossVisitor.ForeColor;
		}
    }
}
