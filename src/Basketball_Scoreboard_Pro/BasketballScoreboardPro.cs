/*
 * Holds the basketball scoreboard's game state and rules: the period, timeout, time-of-day and
 * shot clocks, team scores, fouls, timeouts, bonuses, possession, player fouls and the buzzer.
 * Each action marked NetworkAction first offers itself to m_oActionSender and only changes local
 * state when the sender declines it. "Can" flags are recomputed through UpdateNeeded handlers
 * whenever the main clock source, a clock's running state or the options change, and the
 * external-edit handlers read them to cancel edits. Options from the options form or the network
 * land in m_oOptions, and ScoreboardOptionsChanged then pushes them into every component. The same
 * class also answers the web remote's JSON endpoints, fills the data-output object, drives the
 * score banner, saves game state and checks licensed features while running.
 */
using Microsoft.VisualBasic;
using GALRARIX.Common;
using Basketball_Scoreboard_Pro.My;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.NumberComponents;
using GALRARIX.OptionsModularUI;

namespace Basketball_Scoreboard_Pro {
	public partial class BasketballScoreboardPro : GALRARIX.NetworkScoreboard.BaseNetworkScoreboard {
		/// <summary>
		/// Base of the per-user registry path. ProgramRegistryKeyPath appends the program's
		/// registry name, and the Options, InteractiveOptions, WebRemote and Profile subkeys hang
		/// off that result.
		/// </summary>
		private const string REGISTRY_KEY_PATH_BASE = "Software" + "\\" + "VB and VBA Program Settings";
		/// <summary>
		/// Screen type ids used by GetProfileScreenTypeGroups and by the default profile list. The
		/// two shot clock ids map to the same form type and differ only by id, so two shot clock
		/// screens can be placed in one profile.
		/// </summary>
		internal const string SCREEN_TYPE_ID_CONTROL = "control2";
		internal const string SCREEN_TYPE_ID_DISPLAY_WITH_PLAYER_FOULS = "display-with-player-fouls";
		internal const string SCREEN_TYPE_ID_DISPLAY_WITHOUT_PLAYER_FOULS = "display-without-player-fouls";
		internal const string SCREEN_TYPE_ID_SHOT_CLOCK_1_PORTRAIT = "shot-clock-portrait";
		internal const string SCREEN_TYPE_ID_SHOT_CLOCK_2_PORTRAIT = "shot-clock-2-portrait";
		#region Main Options
		/// <summary>
		/// Options that describe the game and its look. m_oOptionsStorage writes them to the
		/// registry and ScoreboardOptionsChanged applies them. The interactive options below are
		/// kept in their own storage and hold web remote settings, the imported file list and the
		/// on-court filter.
		/// </summary>
		private ScoreboardOptions m_oOptions;
		private MD.OptionsModular.OptionStorageRegistry.ParentKeyKeyPathOptions m_oOptionsStorage;
		private InteractiveOptions m_oInteractiveOptions;
		private MD.OptionsModular.OptionStorageRegistry.ParentKeyKeyPathOptions m_oInteractiveOptionsStorage;
		#endregion
		#region Misc
		#region Web Remote
		/// <summary>
		/// Assigning through the property below moves the RequestReceived subscription from the old
		/// server to the new one. Replacing the server therefore never leaves a handler on the old
		/// instance or attaches it twice. Every backing field and property pair in this class with
		/// the same shape works the same way for its own events.
		/// </summary>
		private MD.HttpRemote2.HttpRemoteServer _m_oWebRemoteServer;
		private MD.HttpRemote2.HttpRemoteServer m_oWebRemoteServer {
			get {
				return _m_oWebRemoteServer;
			}
			set {
				if (_m_oWebRemoteServer != null) {
					_m_oWebRemoteServer.RequestReceived -= m_oWebRemoteServer_RequestReceived;
				}
				_m_oWebRemoteServer = value;
				if (_m_oWebRemoteServer != null) {
					_m_oWebRemoteServer.RequestReceived += m_oWebRemoteServer_RequestReceived;
				}
			}
		}
		/// <summary>
		/// Supplies text for named tokens in the web remote's pages through
		/// m_oContentTokenHandler_TokenContentRequested.
		/// </summary>
		private MD.HttpRemote2.ContentTokenHandler _m_oContentTokenHandler;
		private MD.HttpRemote2.ContentTokenHandler m_oContentTokenHandler {
			get {
				return _m_oContentTokenHandler;
			}
			set {
				if (_m_oContentTokenHandler != null) {
					_m_oContentTokenHandler.TokenContentRequested -= m_oContentTokenHandler_TokenContentRequested;
				}
				_m_oContentTokenHandler = value;
				if (_m_oContentTokenHandler != null) {
					_m_oContentTokenHandler.TokenContentRequested += m_oContentTokenHandler_TokenContentRequested;
				}
			}
		}
		/// <summary>
		/// The manager raises SaveOptions when web remote settings change. Those settings live in
		/// the interactive options, so the handler saves that storage and not the main options.
		/// </summary>
		private MD.HttpRemote2.HttpRemoteServerManager _m_oWebRemoteServerManager;
		private MD.HttpRemote2.HttpRemoteServerManager m_oWebRemoteServerManager {
			get {
				return _m_oWebRemoteServerManager;
			}
			set {
				if (_m_oWebRemoteServerManager != null) {
					_m_oWebRemoteServerManager.SaveOptions -= m_oWebRemoteServerManager_SaveOptions;
				}
				_m_oWebRemoteServerManager = value;
				if (_m_oWebRemoteServerManager != null) {
					_m_oWebRemoteServerManager.SaveOptions += m_oWebRemoteServerManager_SaveOptions;
				}
			}
		}
		public MD.HttpRemote2.HttpRemoteServerManager WebRemoteServerManager
		{
			get
			{
				return m_oWebRemoteServerManager;
			}
		}
		private void m_oWebRemoteServerManager_SaveOptions(MD.HttpRemote2.HttpRemoteServerManager sender)
		{
			m_oInteractiveOptionsStorage.Save();
		}
		#endregion
		/// <summary>
		/// The state saver captures game state into a ScoreboardStateMain, and
		/// m_oScoreboardStateStorage reads and writes it in the registry. m_oSaveStateTimer calls
		/// StateSave on each tick, and CloseScoreboard saves once more in standalone mode.
		/// </summary>
		private MD.ScoreboardStateSave.ScoreboardStateSaver m_oScoreboardStateSaver;
		private MD.OptionsModular.OptionStorageRegistry.ParentKeyKeyPath m_oScoreboardStateStorage;
		private GALRARIX.NetworkScoreboardComponents.NetworkTimer _m_oSaveStateTimer;
		private GALRARIX.NetworkScoreboardComponents.NetworkTimer m_oSaveStateTimer {
			get {
				return _m_oSaveStateTimer;
			}
			set {
				if (_m_oSaveStateTimer != null) {
					_m_oSaveStateTimer.Tick -= m_oSaveStateTimer_Tick;
				}
				_m_oSaveStateTimer = value;
				if (_m_oSaveStateTimer != null) {
					_m_oSaveStateTimer.Tick += m_oSaveStateTimer_Tick;
				}
			}
		}
		/// <summary>
		/// Set once game state has been loaded. CloseScoreboard only saves state when it is true,
		/// so a run that never loaded state does not write its defaults over the stored state.
		/// </summary>
		private bool m_LoadedState;
		/// <summary>
		/// Objects tracked only weakly so their lifetime can be checked. RegisterWeakReference adds
		/// to this list and RemoveDeadWeakReferences prunes it.
		/// </summary>
		private List<WeakReference> m_oWeakReferences;
		private List<FileOptionApplier> m_oFileOptionAppliers;
		#endregion
		#region Non Saved Options
		#region Non Option Modules

		private NoticeLog.NoticeLogger m_oNoticeLogger;
		private MD.DataOutput.DataOutput _m_oDataOutput;
		private MD.DataOutput.DataOutput m_oDataOutput {
			get {
				return _m_oDataOutput;
			}
			set {
				if (_m_oDataOutput != null) {
					_m_oDataOutput.SportzcastDataNeeded -= m_oDataOutput_SportzcastDataNeeded;
				}
				_m_oDataOutput = value;
				if (_m_oDataOutput != null) {
					_m_oDataOutput.SportzcastDataNeeded += m_oDataOutput_SportzcastDataNeeded;
				}
			}
		}
		#endregion

		#region Main Clock

		/// <summary>
		/// A single timer drives every clock. Its Tick handler advances the period, timeout,
		/// time-of-day and shot clocks in that order, so all four clocks advance from the same
		/// tick.
		/// </summary>
		private GALRARIX.NetworkScoreboardComponents.NetworkTimer _m_oClockTimer;
		private GALRARIX.NetworkScoreboardComponents.NetworkTimer m_oClockTimer {
			get {
				return _m_oClockTimer;
			}
			set {
				if (_m_oClockTimer != null) {
					_m_oClockTimer.Tick -= m_oClockTimer_Tick;
				}
				_m_oClockTimer = value;
				if (_m_oClockTimer != null) {
					_m_oClockTimer.Tick += m_oClockTimer_Tick;
				}
			}
		}
		/// <summary>
		/// The period clock raises the events wired below. The External* events let this class
		/// cancel edits coming from controllers, RunningChanged keeps the shot clock in step, and
		/// CountToTimeReached and TimeTicked track expiry for the border.
		/// </summary>
		private GALRARIX.TimeComponents.Clock _m_oPeriodTime;
		private GALRARIX.TimeComponents.Clock m_oPeriodTime {
			get {
				return _m_oPeriodTime;
			}
			set {
				if (_m_oPeriodTime != null) {
					_m_oPeriodTime.RunningChanged -= m_oPeriodTime_RunningChanged;
					_m_oPeriodTime.ExternalToggleRunning -= m_oPeriodTime_ExternalToggleRunning;
					_m_oPeriodTime.ExternalSetTime -= m_oPeriodTime_ExternalSetTime;
					_m_oPeriodTime.ExternalChangeTime -= m_oPeriodTime_ExternalChangeTime;
					_m_oPeriodTime.ExternalClearTime -= m_oPeriodTime_ExternalClearTime;
					_m_oPeriodTime.TimeTicked -= m_oPeriodTime_TimeTicked;
					_m_oPeriodTime.CountToTimeReached -= m_oPeriodTime_CountToTimeReached;
					_m_oPeriodTime.CanChangeRunningChanged -= m_oPeriodTime_CanChangeRunningChanged;
				}
				_m_oPeriodTime = value;
				if (_m_oPeriodTime != null) {
					_m_oPeriodTime.RunningChanged += m_oPeriodTime_RunningChanged;
					_m_oPeriodTime.ExternalToggleRunning += m_oPeriodTime_ExternalToggleRunning;
					_m_oPeriodTime.ExternalSetTime += m_oPeriodTime_ExternalSetTime;
					_m_oPeriodTime.ExternalChangeTime += m_oPeriodTime_ExternalChangeTime;
					_m_oPeriodTime.ExternalClearTime += m_oPeriodTime_ExternalClearTime;
					_m_oPeriodTime.TimeTicked += m_oPeriodTime_TimeTicked;
					_m_oPeriodTime.CountToTimeReached += m_oPeriodTime_CountToTimeReached;
					_m_oPeriodTime.CanChangeRunningChanged += m_oPeriodTime_CanChangeRunningChanged;
				}
			}
		}
		private MD.HttpRemote2.CommandReceiverTime m_oPeriodTimeWebRemote;
		private MD.HttpRemote2.CommandReceiverActionExecute m_oPeriodTimeResetWebRemote;
		/// <summary>
		/// The timeout clock only needs CountToTimeReached, which ends a timeout when it runs out.
		/// Starting and stopping it happens in TimeoutToggle and TimeoutStop.
		/// </summary>
		private GALRARIX.TimeComponents.Clock _m_oTimeoutTime;
		private GALRARIX.TimeComponents.Clock m_oTimeoutTime {
			get {
				return _m_oTimeoutTime;
			}
			set {
				if (_m_oTimeoutTime != null) {
					_m_oTimeoutTime.CountToTimeReached -= m_oTimeoutTime_CountToTimeReached;
				}
				_m_oTimeoutTime = value;
				if (_m_oTimeoutTime != null) {
					_m_oTimeoutTime.CountToTimeReached += m_oTimeoutTime_CountToTimeReached;
				}
			}
		}
		private MD.HttpRemote2.CommandReceiverActionExecute m_oTimeout1ToggleWebRemote;
		private MD.HttpRemote2.CommandReceiverActionExecute m_oTimeout2ToggleWebRemote;
		/// <summary>
		/// Which timeout is running, or None. TimeoutToggle compares it with the requested type to
		/// decide between switching timeouts and stopping.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.EnumValueGeneric<TimeoutTypeEnum> m_oTimeoutType;
		/// <summary>
		/// Selects which clock the main clock display shows. Most "can" flags for the period clock
		/// require PeriodTime here, so the period clock cannot be started, stopped, set or reset
		/// while a timeout or the time of day is shown.
		/// </summary>
		public enum MainClockSourceEnum
		{
			PeriodTime = 0,
			Timeout = 1,
			TimeOfDay = 2
		}
		public enum TimeoutTypeEnum
		{
			None = 0,
			Timeout1 = 1,
			Timeout2 = 2
		}
		public GALRARIX.TimeComponents.ClockReadOnly PeriodTime
		{
			get
			{
				return m_oPeriodTime.AsReadOnly();
			}
		}
		public MD.StringComponents.StringReadOnly PeriodTimeFormatted
		{
			get
			{
				return m_oPeriodTimeFormatter.AsReadOnly();
			}
		}
		public GALRARIX.TimeComponents.Clock.ExternalController PeriodTimeController
		{
			get
			{
				return m_oPeriodTime.GetExternalController();
			}
		}
		/// <summary>
		/// Puts the period clock back to its start: zero when it counts up, the period length when
		/// it counts down. It does nothing unless the main clock shows period time. The shot clock
		/// is then reset to length 1, and that call applies its own guards.
		/// </summary>
		[GALRARIX.NetworkScoreboardComponents.NetworkAction]
		public void PeriodTimeReset()
		{
			if (m_oActionSender.SendActionForCaller()) {
				return;
			}
			if (m_oCanResetMainClock.Value) {
				if (m_oOptions.PeriodClockDirection.Value == GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Up) {
					m_oPeriodTime.CurrentTime = TimeSpan.Zero;
				} else {
					m_oPeriodTime.CurrentTime = m_oOptions.TimePeriodLength.Value;
				}
				ShotClockTimeReset1();
			}
		}
		/// <summary>
		/// Flips only the live clock's direction. PeriodClockDirection in the options is untouched,
		/// so the next ScoreboardOptionsChanged sets the direction back from the option.
		/// </summary>
		[GALRARIX.NetworkScoreboardComponents.NetworkAction]
		public void PeriodTimeDirectionToggle()
		{
			if (m_oActionSender.SendActionForCaller()) {
				return;
			}
			if (m_oPeriodTime.CountDirection == GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down) {
				m_oPeriodTime.CountDirection = GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Up;
			} else {
				m_oPeriodTime.CountDirection = GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down;
			}
		}
		public GALRARIX.TimeComponents.ClockReadOnly TimeoutTime
		{
			get
			{
				return m_oTimeoutTime.AsReadOnly();
			}
		}
		public MD.StringComponents.StringReadOnly TimeoutTimeFormatted
		{
			get
			{
				return m_oTimeoutTimeFormatter.AsReadOnly();
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<TimeoutTypeEnum> TimeoutType
		{
			get
			{
				return m_oTimeoutType.AsReadOnly();
			}
		}
		public void Timeout1Toggle()
		{
			TimeoutToggle(TimeoutTypeEnum.Timeout1);
		}
		public void Timeout2Toggle()
		{
			TimeoutToggle(TimeoutTypeEnum.Timeout2);
		}
		/// <summary>
		/// Starts the requested timeout or stops the running one. Example: the main clock shows
		/// period time and Timeout1 is requested. All clocks stop, the timeout clock gets
		/// TimeTimeout1, PeriodTime is remembered as the previous source, the source becomes
		/// Timeout and the timeout clock starts. Requesting Timeout1 again calls TimeoutStop.
		/// Requesting Timeout2 during Timeout1 restarts the clock with TimeTimeout2 and keeps the
		/// remembered source.
		/// </summary>
		[GALRARIX.NetworkScoreboardComponents.NetworkAction]
		private void TimeoutToggle(TimeoutTypeEnum TimeoutType)
		{
			if (m_oActionSender.SendActionForCaller(TimeoutType)) {
				return;
			}

			if (m_oMainClockSource.Value != MainClockSourceEnum.Timeout || m_oTimeoutType.Value != TimeoutType) {
				AllClocksSetRunning(false);
				switch (TimeoutType) {
					case TimeoutTypeEnum.Timeout1:
						m_oTimeoutTime.CurrentTime = m_oOptions.TimeTimeout1.Value;
					break;
					case TimeoutTypeEnum.Timeout2:
						m_oTimeoutTime.CurrentTime = m_oOptions.TimeTimeout2.Value;
					break;
				}
				// The previous source is only recorded when leaving a non-timeout source.
				// Otherwise switching from one timeout to the other would record Timeout, and
				// TimeoutStop could not return to the clock shown before.
				if (m_oMainClockSource.Value != MainClockSourceEnum.Timeout) {
					m_oMainClockPreviousSource.Value = m_oMainClockSource.Value;
					m_oMainClockSource.Value = MainClockSourceEnum.Timeout;
				}
				m_oTimeoutType.Value = TimeoutType;
				m_oTimeoutTime.Running = true;
			} else {
				TimeoutStop();
			}
		}
		/// <summary>
		/// Ends a timeout: stops the timeout clock, shows the remembered source again, sets the
		/// type to None and zeroes the time. Returns at once when no timeout is shown, which lets
		/// NewGame and StateLoad call it unconditionally.
		/// </summary>
		private void TimeoutStop()
		{
			if (m_oMainClockSource.Value != MainClockSourceEnum.Timeout) {
				return;
			}
			m_oTimeoutTime.Running = false;
			m_oMainClockSource.Value = m_oMainClockPreviousSource.Value;
			m_oTimeoutType.Value = TimeoutTypeEnum.None;
			m_oTimeoutTime.CurrentTime = TimeSpan.Zero;
		}

		private GALRARIX.ScoreboardComponentsGeneric.EnumValueGeneric<MainClockSourceEnum> _m_oMainClockSource;
		private GALRARIX.ScoreboardComponentsGeneric.EnumValueGeneric<MainClockSourceEnum> m_oMainClockSource {
			get {
				return _m_oMainClockSource;
			}
			set {
				if (_m_oMainClockSource != null) {
					_m_oMainClockSource.DataChanged -= m_oMainClockSource_DataChanged;
				}
				_m_oMainClockSource = value;
				if (_m_oMainClockSource != null) {
					_m_oMainClockSource.DataChanged += m_oMainClockSource_DataChanged;
				}
			}
		}
		/// <summary>
		/// Source shown before the current timeout began. TimeoutStop restores it.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.EnumValueGeneric<MainClockSourceEnum> m_oMainClockPreviousSource;
		/// <summary>
		/// Passthrough string that shows the formatted text of the selected main clock source.
		/// SetMainClockFormattedSource repoints it.
		/// </summary>
		private MD.StringComponents.StringPassthrough m_oMainClockFormatted;
		private GALRARIX.ScoreboardComponentsGeneric.SourceSelector<MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<MainClockSourceEnum> MainClockSource
		{
			get
			{
				return m_oMainClockSource.AsReadOnly();
			}
		}
		#region Timeout
		/// <summary>
		/// Only a running timeout that reaches its target plays the end-of-timeout sound and ends.
		/// When WasRunning is false the time reached its target some other way, such as being set,
		/// and nothing happens.
		/// </summary>
		private void m_oTimeoutTime_CountToTimeReached(GALRARIX.TimeComponents.Clock source, TimeSpan NewTime, GALRARIX.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning)
		{
			//A count to time on the timeout was reached
			if (!WasRunning) {
				return;
			}
			m_oSoundEndOfTimeout.PlayOnce();
			TimeoutStop();
		}
		#endregion
		#region Period Time

		/// <summary>
		/// Only the period clock is changed, and only when m_oCanStartStopMainClock allows it. That
		/// flag needs the main clock to show period time and the clock to accept running changes.
		/// </summary>
		private void AllClocksSetRunning(bool Running)
		{
			if (m_oCanStartStopMainClock.Value) {
				m_oPeriodTime.Running = Running;
			} 
		}
		#region Period Time Event Handlers
		/// <summary>
		/// Each tick advances all four clocks in a fixed order. Clock events raised by the period
		/// clock tick, such as a stop that stops the shot clock, run before the shot clock's own
		/// tick in the same pass.
		/// </summary>
		private void m_oClockTimer_Tick(GALRARIX.NetworkScoreboardComponents.NetworkTimer sender)
		{
			m_oPeriodTime.Tick();
			m_oTimeoutTime.Tick();
			m_oTimeOfDay.Tick();
			m_oShotClockTime.Tick();
		}
		/// <summary>
		/// The period clock's ability to change its running state feeds the three main clock
		/// start/stop flags, so they are refreshed here.
		/// </summary>
		private void m_oPeriodTime_CanChangeRunningChanged(GALRARIX.TimeComponents.Clock source, bool NewCanChangeRunning)
		{
			m_oCanStartStopMainClock.Update();
			m_oCanStartMainClock.Update();
			m_oCanStopMainClock.Update();
		}
		/// <summary>
		/// Records the time at which the running period clock expired and plays the end-of-period
		/// sound. Setting PeriodTimeExpired refreshes the expiration border. TimeTicked clears the
		/// flag once the clock shows a different time.
		/// </summary>
		private void m_oPeriodTime_CountToTimeReached(GALRARIX.TimeComponents.Clock source, TimeSpan NewTime, GALRARIX.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning)
		{
			if (!WasRunning) {
				return;
			}
			m_oPeriodTimeExpirationTime = NewTime;
			PeriodTimeExpired = true;
			m_oSoundEndOfPeriod.PlayOnce();
		}
		/// <summary>
		/// Keeps the expired flag only while the clock still shows the stored expiration time.
		/// Example: the clock counts down to 0:00 and expires. The operator then sets it to 5:00,
		/// the next tick reports 5:00, and the flag clears and the border updates.
		/// </summary>
		private void m_oPeriodTime_TimeTicked(GALRARIX.TimeComponents.IClockSource sender, TimeSpan NewTime, GALRARIX.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool TheRunning)
		{
			if (PeriodTimeExpired) {
				if (NewTime != m_oPeriodTimeExpirationTime) {
					PeriodTimeExpired = false;
				}
			}
		}
		/// <summary>
		/// Clearing the period clock through its external controller is always refused.
		/// </summary>
		private void m_oPeriodTime_ExternalClearTime(GALRARIX.TimeComponents.Clock sender, ref bool Cancel)
		{
			Cancel = true;
		}
		/// <summary>
		/// Time changes and sets from controllers are refused unless the main clock shows period
		/// time. The next handler applies the same rule to setting the time outright.
		/// </summary>
		private void m_oPeriodTime_ExternalChangeTime(GALRARIX.TimeComponents.Clock sender, ref TimeSpan TheChangeAmount, ref bool Cancel)
		{
			if (!m_oCanSetMainClock.Value) {
				Cancel = true;
				return;
			}
		}
		private void m_oPeriodTime_ExternalSetTime(GALRARIX.TimeComponents.Clock sender, ref TimeSpan NewTime, ref bool Cancel)
		{
			if (!m_oCanSetMainClock.Value) {
				Cancel = true;
				return;
			}
		}
		/// <summary>
		/// Starting or stopping from a controller is refused when the main clock flag forbids it,
		/// for example during a timeout.
		/// </summary>
		private void m_oPeriodTime_ExternalToggleRunning(GALRARIX.TimeComponents.Clock sender, ref bool Cancel)
		{
			if (!m_oCanStartStopMainClock.Value) {
				Cancel = true;
				return;
			}
		}
		/// <summary>
		/// After the shot clock is kept in step, the main clock start/stop flags, the time-of-day
		/// toggle flag and all shot clock start/stop flags are refreshed. Every one of them reads
		/// the period clock's Running state.
		/// </summary>
		private void m_oPeriodTime_RunningChanged(GALRARIX.TimeComponents.Clock source, bool NewRunning)
		{
			//Shot clock should start/stop at same time as period clock
			if (m_oOptions.UseShotClock.Value) {
				//Only change shot clock when the period clock is stopping, or the period clock is starting and the option is on to also start the shot clock
				if (!NewRunning || m_oOptions.StartShotClockWhenPeriodClockStarts.Value) {
					ShotClockSetRunning(NewRunning);
				}
			}
			m_oCanStartMainClock.Update();
			m_oCanStopMainClock.Update();
			m_oCanToggleTimeOfDay.Update();

			m_oCanStartStopShotClock.Update();
			m_oCanStartShotClock.Update();
			m_oCanStopShotClock.Update();
		}
		#endregion

		#region Period Time Watchers
		/// <summary>
		/// Watches the formatted main clock text and copies each change to the score banner.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oMainClockWatcher;
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oMainClockWatcher {
			get {
				return _m_oMainClockWatcher;
			}
			set {
				if (_m_oMainClockWatcher != null) {
					_m_oMainClockWatcher.DataChanged -= m_oMainClockWatcher_DataChanged;
				}
				_m_oMainClockWatcher = value;
				if (_m_oMainClockWatcher != null) {
					_m_oMainClockWatcher.DataChanged += m_oMainClockWatcher_DataChanged;
				}
			}
		}
		#endregion
		#region Period Time Can Change Variables
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStartStopMainClock;
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStartStopMainClock {
			get {
				return _m_oCanStartStopMainClock;
			}
			set {
				if (_m_oCanStartStopMainClock != null) {
					_m_oCanStartStopMainClock.UpdateNeeded -= m_oCanStartStopMainClock_UpdateNeeded;
				}
				_m_oCanStartStopMainClock = value;
				if (_m_oCanStartStopMainClock != null) {
					_m_oCanStartStopMainClock.UpdateNeeded += m_oCanStartStopMainClock_UpdateNeeded;
				}
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStartStopMainClock
		{
			get
			{
				return m_oCanStartStopMainClock.AsReadOnly();
			}
		}
		/// <summary>
		/// Start/stop is allowed only when the main clock shows period time and the clock itself
		/// accepts running changes.
		/// </summary>
		private void m_oCanStartStopMainClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
		{
			sender.Value = m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime && m_oPeriodTime.CanChangeRunning;
		}
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStartMainClock;
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStartMainClock {
			get {
				return _m_oCanStartMainClock;
			}
			set {
				if (_m_oCanStartMainClock != null) {
					_m_oCanStartMainClock.UpdateNeeded -= m_oCanStartMainClock_UpdateNeeded;
				}
				_m_oCanStartMainClock = value;
				if (_m_oCanStartMainClock != null) {
					_m_oCanStartMainClock.UpdateNeeded += m_oCanStartMainClock_UpdateNeeded;
				}
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStartMainClock
		{
			get
			{
				return m_oCanStartMainClock.AsReadOnly();
			}
		}
		/// <summary>
		/// Same as the start/stop flag, plus the clock must be stopped. The stop flag below needs
		/// it running instead.
		/// </summary>
		private void m_oCanStartMainClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
		{
			sender.Value = m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime && m_oPeriodTime.CanChangeRunning && m_oPeriodTime.Running == false;
		}
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStopMainClock;
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStopMainClock {
			get {
				return _m_oCanStopMainClock;
			}
			set {
				if (_m_oCanStopMainClock != null) {
					_m_oCanStopMainClock.UpdateNeeded -= m_oCanStopMainClock_UpdateNeeded;
				}
				_m_oCanStopMainClock = value;
				if (_m_oCanStopMainClock != null) {
					_m_oCanStopMainClock.UpdateNeeded += m_oCanStopMainClock_UpdateNeeded;
				}
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStopMainClock
		{
			get
			{
				return m_oCanStopMainClock.AsReadOnly();
			}
		}
		private void m_oCanStopMainClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
		{
			sender.Value = m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime && m_oPeriodTime.CanChangeRunning && m_oPeriodTime.Running == true;
		}
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanSetMainClock;
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanSetMainClock {
			get {
				return _m_oCanSetMainClock;
			}
			set {
				if (_m_oCanSetMainClock != null) {
					_m_oCanSetMainClock.UpdateNeeded -= m_oCanSetMainClock_UpdateNeeded;
				}
				_m_oCanSetMainClock = value;
				if (_m_oCanSetMainClock != null) {
					_m_oCanSetMainClock.UpdateNeeded += m_oCanSetMainClock_UpdateNeeded;
				}
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanSetMainClock
		{
			get
			{
				return m_oCanSetMainClock.AsReadOnly();
			}
		}
		/// <summary>
		/// The set and reset flags both depend only on the main clock showing period time.
		/// </summary>
		private void m_oCanSetMainClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
		{
			sender.Value = m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime;
		}
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanResetMainClock;
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanResetMainClock {
			get {
				return _m_oCanResetMainClock;
			}
			set {
				if (_m_oCanResetMainClock != null) {
					_m_oCanResetMainClock.UpdateNeeded -= m_oCanResetMainClock_UpdateNeeded;
				}
				_m_oCanResetMainClock = value;
				if (_m_oCanResetMainClock != null) {
					_m_oCanResetMainClock.UpdateNeeded += m_oCanResetMainClock_UpdateNeeded;
				}
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanResetMainClock
		{
			get
			{
				return m_oCanResetMainClock.AsReadOnly();
			}
		}
		private void m_oCanResetMainClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
		{
			sender.Value = m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime;
		}
		/// <summary>
		/// The time of day can be toggled only when no timeout is shown and the period clock is
		/// stopped. This keeps the period clock from running unseen behind the time of day.
		/// </summary>
		private void m_oCanToggleTimeOfDay_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
		{
			sender.Value = m_oMainClockSource.Value != MainClockSourceEnum.Timeout && m_oPeriodTime.Running == false;
		}
		#endregion
		#endregion
		#region Time of Day
		/// <summary>
		/// Time-of-day clock. It advances on the shared clock timer and its text is shown when the
		/// main clock source is TimeOfDay.
		/// </summary>
		private GALRARIX.TimeComponents.TimeOfDay m_oTimeOfDay;
		public MD.StringComponents.StringReadOnly TimeOfDay
		{
			get
			{
				return m_oTimeOfDay.AsReadOnly();
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanToggleTimeOfDay;
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanToggleTimeOfDay {
			get {
				return _m_oCanToggleTimeOfDay;
			}
			set {
				if (_m_oCanToggleTimeOfDay != null) {
					_m_oCanToggleTimeOfDay.UpdateNeeded -= m_oCanToggleTimeOfDay_UpdateNeeded;
				}
				_m_oCanToggleTimeOfDay = value;
				if (_m_oCanToggleTimeOfDay != null) {
					_m_oCanToggleTimeOfDay.UpdateNeeded += m_oCanToggleTimeOfDay_UpdateNeeded;
				}
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanToggleTimeOfDay
		{
			get
			{
				return m_oCanToggleTimeOfDay.AsReadOnly();
			}
		}
		/// <summary>
		/// Switches the main clock between time of day and period time. The DataChanged handler on
		/// the source then refreshes every dependent flag. Nothing happens while the toggle flag is
		/// false.
		/// </summary>
		[GALRARIX.NetworkScoreboardComponents.NetworkAction]
		public void ToggleTimeOfDay()
		{
			if (m_oActionSender.SendActionForCaller()) {
				return;
			}
			if (!m_oCanToggleTimeOfDay.Value) {
				return;
			}
			if (m_oMainClockSource.Value == MainClockSourceEnum.TimeOfDay) {
				m_oMainClockSource.Value = MainClockSourceEnum.PeriodTime;
			} else {
				m_oMainClockSource.Value = MainClockSourceEnum.TimeOfDay;
			}
		}
		private MD.HttpRemote2.CommandReceiverActionExecute m_oToggleTimeOfDayWebRemote;
		#endregion
		#endregion

		#region Shot Clock
		/// <summary>
		/// The shot clock's handlers mirror those of the period clock. External edits are checked
		/// against the shot clock flags, and starting is also refused when the period clock has
		/// less time left than the shot clock shows.
		/// </summary>
		private GALRARIX.TimeComponents.Clock _m_oShotClockTime;
		private GALRARIX.TimeComponents.Clock m_oShotClockTime {
			get {
				return _m_oShotClockTime;
			}
			set {
				if (_m_oShotClockTime != null) {
					_m_oShotClockTime.ExternalToggleRunning -= m_oShotClockTime_ExternalToggleRunning;
					_m_oShotClockTime.ExternalSetTime -= m_oShotClockTime_ExternalSetTime;
					_m_oShotClockTime.ExternalChangeTime -= m_oShotClockTime_ExternalChangeTime;
					_m_oShotClockTime.ExternalClearTime -= m_oShotClockTime_ExternalClearTime;
					_m_oShotClockTime.RunningChanged -= m_oShotClockTime_RunningChanged;
					_m_oShotClockTime.TimeTicked -= m_oShotClockTime_TimeTicked;
					_m_oShotClockTime.CountToTimeReached -= m_oShotClockTime_CountToTimeReached;
					_m_oShotClockTime.CanChangeRunningChanged -= m_oShotClockTime_CanChangeRunningChanged;
				}
				_m_oShotClockTime = value;
				if (_m_oShotClockTime != null) {
					_m_oShotClockTime.ExternalToggleRunning += m_oShotClockTime_ExternalToggleRunning;
					_m_oShotClockTime.ExternalSetTime += m_oShotClockTime_ExternalSetTime;
					_m_oShotClockTime.ExternalChangeTime += m_oShotClockTime_ExternalChangeTime;
					_m_oShotClockTime.ExternalClearTime += m_oShotClockTime_ExternalClearTime;
					_m_oShotClockTime.RunningChanged += m_oShotClockTime_RunningChanged;
					_m_oShotClockTime.TimeTicked += m_oShotClockTime_TimeTicked;
					_m_oShotClockTime.CountToTimeReached += m_oShotClockTime_CountToTimeReached;
					_m_oShotClockTime.CanChangeRunningChanged += m_oShotClockTime_CanChangeRunningChanged;
				}
			}
		}
		/// <summary>
		/// Watches the formatted shot clock text and forwards it to the score banner without
		/// spaces.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oShotClockTimeWatcher;
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oShotClockTimeWatcher {
			get {
				return _m_oShotClockTimeWatcher;
			}
			set {
				if (_m_oShotClockTimeWatcher != null) {
					_m_oShotClockTimeWatcher.DataChanged -= m_oShotClockTimeWatcher_DataChanged;
				}
				_m_oShotClockTimeWatcher = value;
				if (_m_oShotClockTimeWatcher != null) {
					_m_oShotClockTimeWatcher.DataChanged += m_oShotClockTimeWatcher_DataChanged;
				}
			}
		}
		private MD.HttpRemote2.CommandReceiverTime m_oShotClockTimeWebRemote;
		private MD.HttpRemote2.CommandReceiverActionExecute m_oShotClockTimeReset1WebRemote;
		private MD.HttpRemote2.CommandReceiverActionExecute m_oShotClockTimeReset2WebRemote;
		public GALRARIX.TimeComponents.ClockReadOnly ShotClockTime
		{
			get
			{
				return m_oShotClockTime.AsReadOnly();
			}
		}
		public MD.StringComponents.StringReadOnly ShotClockTimeFormatted
		{
			get
			{
				return m_oShotClockTimeFormatter.AsReadOnly();
			}
		}
		public GALRARIX.TimeComponents.Clock.ExternalController ShotClockTimeController
		{
			get
			{
				return m_oShotClockTime.GetExternalController();
			}
		}
		/// <summary>
		/// Writing a new value refreshes the expiration border. Writing the same value returns
		/// early, so repeated ticks do not recompute the border.
		/// </summary>
		private bool ShotClockExpired {
			get	{
				return m_ShotClockExpired;
			}
			set	{
				if (value == m_ShotClockExpired) {
					return;
				}
				m_ShotClockExpired = value;
				UpdateShotClockExpirationBorderShown();
			}
		}
		/// <summary>
		/// Same as ShotClockExpired but for the period clock. Both flags feed
		/// UpdateShotClockExpirationBorderShown.
		/// </summary>
		private bool PeriodTimeExpired {
			get {
				return m_PeriodTimeExpired;
			}
			set	{
				if (value == m_PeriodTimeExpired) {
					return;
				}
				m_PeriodTimeExpired = value;
				UpdateShotClockExpirationBorderShown();
			}
		}
		#region Shot Clock Event Handlers
		private void m_oShotClockTime_CanChangeRunningChanged(GALRARIX.TimeComponents.Clock source, bool NewCanChangeRunning)
		{
			m_oCanStartStopShotClock.Update();
			m_oCanStartShotClock.Update();
			m_oCanStopShotClock.Update();
		}
		/// <summary>
		/// Ignored when the shot clock is disabled in options or was not running. If the options
		/// say so, the period clock stops. That fires the period RunningChanged handler, which
		/// stops the shot clock as well. The expiration time is stored so TimeTicked can clear the
		/// flag later.
		/// </summary>
		private void m_oShotClockTime_CountToTimeReached(GALRARIX.TimeComponents.Clock source, TimeSpan NewTime, GALRARIX.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning)
		{
			if (!m_oOptions.UseShotClock.Value) {
				return;
			}
			if (!WasRunning) {
				return;
			}
			if (m_oOptions.StopPeriodClockWhenShotClockExpires.Value) {
				m_oPeriodTime.Running = false;
			}
			m_oShotClockExpirationTime = NewTime;
			ShotClockExpired = true;
			m_oSoundShotClockExpiration.PlayOnce();
		}
		/// <summary>
		/// Clears the shot clock expired flag as soon as the clock shows a time other than the one
		/// it expired at, for example after a reset to 0:24.
		/// </summary>
		private void m_oShotClockTime_TimeTicked(GALRARIX.TimeComponents.IClockSource sender, TimeSpan NewTime, GALRARIX.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool TheRunning)
		{
			if (ShotClockExpired) {
				if (NewTime != m_oShotClockExpirationTime) {
					ShotClockExpired = false;
				}
			}
		}
		private void m_oShotClockTime_RunningChanged(GALRARIX.TimeComponents.Clock source, bool NewRunning)
		{
			m_oCanStartShotClock.Update();
			m_oCanStopShotClock.Update();
		}
		/// <summary>
		/// Clearing, changing and setting the shot clock from a controller are refused when the
		/// shot clock is disabled in options.
		/// </summary>
		private void m_oShotClockTime_ExternalClearTime(GALRARIX.TimeComponents.Clock sender, ref bool Cancel)
		{
			if (!m_oCanSetShotClock.Value) {
				Cancel = true;
				return;
			}
		}
		private void m_oShotClockTime_ExternalChangeTime(GALRARIX.TimeComponents.Clock sender, ref TimeSpan TheChangeAmount, ref bool Cancel)
		{
			if (!m_oCanSetShotClock.Value) {
				Cancel = true;
				return;
			}
		}
		private void m_oShotClockTime_ExternalSetTime(GALRARIX.TimeComponents.Clock sender, ref TimeSpan NewTime, ref bool Cancel)
		{
			if (!m_oCanSetShotClock.Value) {
				Cancel = true;
				return;
			}
		}
		/// <summary>
		/// Starting the shot clock is refused when the period clock has less time left than the
		/// shot clock shows. The shot clock is blanked instead. Example: the period clock counts
		/// down at 0:18, the shot clock shows 0:24, 18 &lt; 24, so the shot clock is emptied and
		/// the toggle is cancelled. Stopping is never blocked by that check.
		/// </summary>
		private void m_oShotClockTime_ExternalToggleRunning(GALRARIX.TimeComponents.Clock sender, ref bool Cancel)
		{
			if (!m_oCanStartStopShotClock.Value) {
				Cancel = true;
				return;
			}
			if (!m_oShotClockTime.Running && !PeriodTimeHasAtLeastThisTimeRemaining(m_oShotClockTime.CurrentTime)) {
				m_oShotClockTime.IsEmpty = true;
				Cancel = true;
				return;
			}
		}
		#endregion

		#region Shot Clock Can Change Variables
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStartStopShotClock;
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStartStopShotClock {
			get {
				return _m_oCanStartStopShotClock;
			}
			set {
				if (_m_oCanStartStopShotClock != null) {
					_m_oCanStartStopShotClock.UpdateNeeded -= m_oCanStartStopShotClock_UpdateNeeded;
				}
				_m_oCanStartStopShotClock = value;
				if (_m_oCanStartStopShotClock != null) {
					_m_oCanStartStopShotClock.UpdateNeeded += m_oCanStartStopShotClock_UpdateNeeded;
				}
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStartStopShotClock
		{
			get
			{
				return m_oCanStartStopShotClock.AsReadOnly();
			}
		}
		/// <summary>
		/// The shot clock can only be started or stopped by the operator while it is enabled and
		/// the period clock is running. The start and stop flags below add the shot clock's own
		/// running state.
		/// </summary>
		private void m_oCanStartStopShotClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
		{
			sender.Value = m_oOptions.UseShotClock.Value && m_oPeriodTime.Running && m_oShotClockTime.CanChangeRunning;
		}
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStartShotClock;
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStartShotClock {
			get {
				return _m_oCanStartShotClock;
			}
			set {
				if (_m_oCanStartShotClock != null) {
					_m_oCanStartShotClock.UpdateNeeded -= m_oCanStartShotClock_UpdateNeeded;
				}
				_m_oCanStartShotClock = value;
				if (_m_oCanStartShotClock != null) {
					_m_oCanStartShotClock.UpdateNeeded += m_oCanStartShotClock_UpdateNeeded;
				}
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStartShotClock
		{
			get
			{
				return m_oCanStartShotClock.AsReadOnly();
			}
		}
		private void m_oCanStartShotClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
		{
			sender.Value = m_oOptions.UseShotClock.Value && m_oPeriodTime.Running && m_oShotClockTime.CanChangeRunning && m_oShotClockTime.Running == false;
		}
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStopShotClock;
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStopShotClock {
			get {
				return _m_oCanStopShotClock;
			}
			set {
				if (_m_oCanStopShotClock != null) {
					_m_oCanStopShotClock.UpdateNeeded -= m_oCanStopShotClock_UpdateNeeded;
				}
				_m_oCanStopShotClock = value;
				if (_m_oCanStopShotClock != null) {
					_m_oCanStopShotClock.UpdateNeeded += m_oCanStopShotClock_UpdateNeeded;
				}
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStopShotClock
		{
			get
			{
				return m_oCanStopShotClock.AsReadOnly();
			}
		}
		private void m_oCanStopShotClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
		{
			sender.Value = m_oOptions.UseShotClock.Value && m_oPeriodTime.Running && m_oShotClockTime.CanChangeRunning && m_oShotClockTime.Running == true;
		}
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanSetShotClock;
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanSetShotClock {
			get {
				return _m_oCanSetShotClock;
			}
			set {
				if (_m_oCanSetShotClock != null) {
					_m_oCanSetShotClock.UpdateNeeded -= m_oCanSetShotClock_UpdateNeeded;
				}
				_m_oCanSetShotClock = value;
				if (_m_oCanSetShotClock != null) {
					_m_oCanSetShotClock.UpdateNeeded += m_oCanSetShotClock_UpdateNeeded;
				}
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanSetShotClock
		{
			get
			{
				return m_oCanSetShotClock.AsReadOnly();
			}
		}
		/// <summary>
		/// Setting the shot clock only needs the shot clock to be enabled. Resetting also needs the
		/// main clock to show period time.
		/// </summary>
		private void m_oCanSetShotClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
		{
			sender.Value = m_oOptions.UseShotClock.Value;
		}
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanResetShotClock;
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanResetShotClock {
			get {
				return _m_oCanResetShotClock;
			}
			set {
				if (_m_oCanResetShotClock != null) {
					_m_oCanResetShotClock.UpdateNeeded -= m_oCanResetShotClock_UpdateNeeded;
				}
				_m_oCanResetShotClock = value;
				if (_m_oCanResetShotClock != null) {
					_m_oCanResetShotClock.UpdateNeeded += m_oCanResetShotClock_UpdateNeeded;
				}
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanResetShotClock
		{
			get
			{
				return m_oCanResetShotClock.AsReadOnly();
			}
		}
		private void m_oCanResetShotClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
		{
			sender.Value = m_oOptions.UseShotClock.Value && m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime;
		}
		/// <summary>
		/// Shown on shot clock screens when an expiry occurred whose border option is on.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SingleValueGeneric<bool> m_oShotClockExpirationBorderShown;
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> ShotClockExpirationBorderShown
		{
			get
			{
				return m_oShotClockExpirationBorderShown.AsReadOnly();
			}
		}
		#endregion

		/// <summary>
		/// The two resets differ only in which configured length they use, TimeShotClockLength1 or
		/// TimeShotClockLength2.
		/// </summary>
		public void ShotClockTimeReset1()
		{
			ShotClockTimeReset(m_oOptions.TimeShotClockLength1.Value);
		}
		public void ShotClockTimeReset2()
		{
			ShotClockTimeReset(m_oOptions.TimeShotClockLength2.Value);
		}
		/// <summary>
		/// Resets the shot clock to the given length, and its running state follows the period
		/// clock. If the period clock has less time left than the new length, the shot clock is
		/// emptied instead. Example: 0:15 left in the period and a 0:24 reset leaves the shot clock
		/// blank.
		/// </summary>
		[GALRARIX.NetworkScoreboardComponents.NetworkAction]
		private void ShotClockTimeReset(TimeSpan TheResetTime)
		{
			if (m_oActionSender.SendActionForCaller(TheResetTime)) {
				return;
			}
			if (m_oCanResetShotClock.Value) {
				if (PeriodTimeHasAtLeastThisTimeRemaining(TheResetTime)) {
					m_oShotClockTime.CurrentTime = TheResetTime;
					m_oShotClockTime.Running = m_oPeriodTime.Running;
				} else {
					m_oShotClockTime.IsEmpty = true;
				}
			}
		}
		/// <summary>
		/// Starting checks that enough period time remains and empties the shot clock otherwise.
		/// Stopping is always applied.
		/// </summary>
		private void ShotClockSetRunning(bool NewRunning)
		{
			if (NewRunning) {
				if (PeriodTimeHasAtLeastThisTimeRemaining(m_oShotClockTime.CurrentTime)) {
					m_oShotClockTime.Running = NewRunning;
				} else {
					m_oShotClockTime.IsEmpty = true;
				}
			} else {
				m_oShotClockTime.Running = NewRunning;
			}
		}
		/// <summary>
		/// &amp;&amp; binds tighter than ||, so the border shows when the shot clock expired with
		/// its option on, or the period expired with its option on.
		/// </summary>
		private void UpdateShotClockExpirationBorderShown()
		{
			m_oShotClockExpirationBorderShown.Value = (ShotClockExpired && m_oOptions.ShotClockScreenExpirationBorderShotClockExpires.Value || PeriodTimeExpired && m_oOptions.ShotClockScreenExpirationBorderPeriodTimeExpires.Value);
		}
		/// <summary>
		/// Compares the period time left with the given span. Counting down, the time left is
		/// current minus the count-down target. Counting up, it is the count-up target minus
		/// current. Example: counting up to 10:00 at 9:40 leaves 0:20, so 0:24 returns false and
		/// 0:20 returns true.
		/// </summary>
		private bool PeriodTimeHasAtLeastThisTimeRemaining(TimeSpan RemainingTime)
		{
			if (m_oPeriodTime.CountDirection == GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down) {
				return m_oPeriodTime.CurrentTime.Subtract(m_oPeriodTime.CountDownToTime) >= RemainingTime;
			} else {
				return m_oPeriodTime.CountUpToTime.Subtract(m_oPeriodTime.CurrentTime) >= RemainingTime;
			}
		}
		private bool m_ShotClockExpired;
		/// <summary>
		/// Clock times stored at the moment each clock expired. The TimeTicked handlers compare new
		/// times with them.
		/// </summary>
		private TimeSpan m_oShotClockExpirationTime;
		private bool m_PeriodTimeExpired;
		private TimeSpan m_oPeriodTimeExpirationTime;
		#endregion

		#region Team 1
		/// <summary>
		/// Team 1 display name, copied from the options on every options change.
		/// </summary>
		private MD.StringComponents.StringValue m_oTeam1Name;
		private TeamPlayerStatistics _m_oTeam1PlayerStatistics;
		private TokenContentTeamPlayerStatistics m_oTeam1PlayerStatisticsTokenContent;
		/// <summary>
		/// Both teams' statistics share TeamPlayerStatistics_PlayerFoulsChanged. The last foul
		/// recorded for any player on either team is shown on the shared player number and fouls
		/// display.
		/// </summary>
		private TeamPlayerStatistics m_oTeam1PlayerStatistics {
			get {
				return _m_oTeam1PlayerStatistics;
			}
			set {
				if (_m_oTeam1PlayerStatistics != null) {
					_m_oTeam1PlayerStatistics.PlayerFoulsChanged -= TeamPlayerStatistics_PlayerFoulsChanged;
				}
				_m_oTeam1PlayerStatistics = value;
				if (_m_oTeam1PlayerStatistics != null) {
					_m_oTeam1PlayerStatistics.PlayerFoulsChanged += TeamPlayerStatistics_PlayerFoulsChanged;
				}
			}
		}
		internal TeamPlayerStatistics.ExternalController Team1PlayerStatisticsController
		{
			get
			{
				return m_oTeam1PlayerStatistics.GetExternalController();
			}
		}
		#region Team 1 - Score
		private GALRARIX.NumberComponents.NumberContainer m_oTeam1Score;
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oTeam1ScoreWatcher;
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oTeam1ScoreWatcher {
			get {
				return _m_oTeam1ScoreWatcher;
			}
			set {
				if (_m_oTeam1ScoreWatcher != null) {
					_m_oTeam1ScoreWatcher.DataChanged -= m_oTeam1ScoreWatcher_DataChanged;
				}
				_m_oTeam1ScoreWatcher = value;
				if (_m_oTeam1ScoreWatcher != null) {
					_m_oTeam1ScoreWatcher.DataChanged += m_oTeam1ScoreWatcher_DataChanged;
				}
			}
		}
		private MD.HttpRemote2.CommandReceiverNumber m_oTeam1ScoreWebRemote;
		internal GALRARIX.NumberComponents.NumberContainer.ExternalController Team1ScoreController
		{
			get
			{
				return m_oTeam1Score.GetExternalController();
			}
		}
		public MD.StringComponents.StringReadOnly Team1ScoreFormatted
		{
			get
			{
				return m_oTeam1ScoreFormatter.AsReadOnly();
			}
		}
		#endregion
		#region Team 1 - Fouls
		private GALRARIX.NumberComponents.NumberContainer _m_oTeam1Fouls;
		private GALRARIX.NumberComponents.NumberContainer m_oTeam1Fouls {
			get {
				return _m_oTeam1Fouls;
			}
			set {
				if (_m_oTeam1Fouls != null) {
					_m_oTeam1Fouls.ValueChanged -= m_oTeam1Fouls_ValueChanged;
				}
				_m_oTeam1Fouls = value;
				if (_m_oTeam1Fouls != null) {
					_m_oTeam1Fouls.ValueChanged += m_oTeam1Fouls_ValueChanged;
				}
			}
		}
		/// <summary>
		/// Controller that applies foul actions for team and player together. The web remote's
		/// choose-player endpoints use it for this team's fouls.
		/// </summary>
		private FoulsExternalController m_oTeam1FoulsController;
		internal FoulsExternalController Team1FoulsController
		{
			get
			{
				return m_oTeam1FoulsController;
			}
		}
		public MD.StringComponents.StringReadOnly Team1FoulsFormatted
		{
			get
			{
				return m_oTeam1FoulsFormatter.AsReadOnly();
			}
		}
		/// <summary>
		/// A team's bonus comes from the opponent's fouls, so a change to team 1 fouls recomputes
		/// team 2's bonus. The team 2 handler does the reverse.
		/// </summary>
		private void m_oTeam1Fouls_ValueChanged(GALRARIX.NumberComponents.INumberSource sender, GALRARIX.NumberComponents.NumberContainer.ValueChangedEventArgs e)
		{
			UpdateTeam2Bonus();
		}
		#endregion
		#region Team 1 - Timeouts
		/// <summary>
		/// Timeouts for team 1, counted as left or as taken according to TimeoutsDisplayMode. The
		/// watcher sends changes to the score banner.
		/// </summary>
		private GALRARIX.NumberComponents.NumberContainer m_oTeam1Tol;
		private GALRARIX.NumberComponents.NumberWatcher _m_oTeam1TolWatcher;
		private GALRARIX.NumberComponents.NumberWatcher m_oTeam1TolWatcher {
			get {
				return _m_oTeam1TolWatcher;
			}
			set {
				if (_m_oTeam1TolWatcher != null) {
					_m_oTeam1TolWatcher.DataChanged -= m_oTeam1TolWatcher_DataChanged;
				}
				_m_oTeam1TolWatcher = value;
				if (_m_oTeam1TolWatcher != null) {
					_m_oTeam1TolWatcher.DataChanged += m_oTeam1TolWatcher_DataChanged;
				}
			}
		}
		private MD.HttpRemote2.CommandReceiverNumber m_oTeam1TolWebRemote;
		public GALRARIX.NumberComponents.NumberContainer.ExternalController Team1TolController
		{
			get
			{
				return m_oTeam1Tol.GetExternalController();
			}
		}
		public MD.StringComponents.StringReadOnly Team1TolFormatted
		{
			get
			{
				return m_oTeam1TolFormatter.AsReadOnly();
			}
		}
		#endregion
		#region Team 1 - Bonuses
		/// <summary>
		/// Bonus flags set by UpdateTeamBonus from team 2's fouls.
		/// </summary>
		private GALRARIX.ScoreboardComponents.BooleanValue m_oTeam1SingleBonus;
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> Team1SingleBonus
		{
			get
			{
				return m_oTeam1SingleBonus.AsReadOnly();
			}
		}
		private GALRARIX.ScoreboardComponents.BooleanValue m_oTeam1DoubleBonus;
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> Team1DoubleBonus
		{
			get
			{
				return m_oTeam1DoubleBonus.AsReadOnly();
			}
		}
		#endregion
		#endregion
		#region Team 2
		private MD.StringComponents.StringValue m_oTeam2Name;
		private TeamPlayerStatistics _m_oTeam2PlayerStatistics;
		private TokenContentTeamPlayerStatistics m_oTeam2PlayerStatisticsTokenContent;
		private TeamPlayerStatistics m_oTeam2PlayerStatistics {
			get {
				return _m_oTeam2PlayerStatistics;
			}
			set {
				if (_m_oTeam2PlayerStatistics != null) {
					_m_oTeam2PlayerStatistics.PlayerFoulsChanged -= TeamPlayerStatistics_PlayerFoulsChanged;
				}
				_m_oTeam2PlayerStatistics = value;
				if (_m_oTeam2PlayerStatistics != null) {
					_m_oTeam2PlayerStatistics.PlayerFoulsChanged += TeamPlayerStatistics_PlayerFoulsChanged;
				}
			}
		}
		internal TeamPlayerStatistics.ExternalController Team2PlayerStatisticsController
		{
			get
			{
				return m_oTeam2PlayerStatistics.GetExternalController();
			}
		}
		#region Team 2 - Score
		private GALRARIX.NumberComponents.NumberContainer m_oTeam2Score;
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oTeam2ScoreWatcher;
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oTeam2ScoreWatcher {
			get {
				return _m_oTeam2ScoreWatcher;
			}
			set {
				if (_m_oTeam2ScoreWatcher != null) {
					_m_oTeam2ScoreWatcher.DataChanged -= m_oTeam2ScoreWatcher_DataChanged;
				}
				_m_oTeam2ScoreWatcher = value;
				if (_m_oTeam2ScoreWatcher != null) {
					_m_oTeam2ScoreWatcher.DataChanged += m_oTeam2ScoreWatcher_DataChanged;
				}
			}
		}
		private MD.HttpRemote2.CommandReceiverNumber m_oTeam2ScoreWebRemote;
		internal GALRARIX.NumberComponents.NumberContainer.ExternalController Team2ScoreController
		{
			get
			{
				return m_oTeam2Score.GetExternalController();
			}
		}
		public MD.StringComponents.StringReadOnly Team2ScoreFormatted
		{
			get
			{
				return m_oTeam2ScoreFormatter.AsReadOnly();
			}
		}
		#endregion
		#region Team 2 - Fouls
		private GALRARIX.NumberComponents.NumberContainer _m_oTeam2Fouls;
		private GALRARIX.NumberComponents.NumberContainer m_oTeam2Fouls {
			get {
				return _m_oTeam2Fouls;
			}
			set {
				if (_m_oTeam2Fouls != null) {
					_m_oTeam2Fouls.ValueChanged -= m_oTeam2Fouls_ValueChanged;
				}
				_m_oTeam2Fouls = value;
				if (_m_oTeam2Fouls != null) {
					_m_oTeam2Fouls.ValueChanged += m_oTeam2Fouls_ValueChanged;
				}
			}
		}
		private FoulsExternalController m_oTeam2FoulsController;
		internal FoulsExternalController Team2FoulsController
		{
			get
			{
				return m_oTeam2FoulsController;
			}
		}
		public MD.StringComponents.StringReadOnly Team2FoulsFormatted
		{
			get
			{
				return m_oTeam2FoulsFormatter.AsReadOnly();
			}
		}
		private void m_oTeam2Fouls_ValueChanged(GALRARIX.NumberComponents.INumberSource sender, GALRARIX.NumberComponents.NumberContainer.ValueChangedEventArgs e)
		{
			UpdateTeam1Bonus();
		}
		#endregion
		#region Team 2 - Timeouts
		private GALRARIX.NumberComponents.NumberContainer m_oTeam2Tol;
		private GALRARIX.NumberComponents.NumberWatcher _m_oTeam2TolWatcher;
		private GALRARIX.NumberComponents.NumberWatcher m_oTeam2TolWatcher {
			get {
				return _m_oTeam2TolWatcher;
			}
			set {
				if (_m_oTeam2TolWatcher != null) {
					_m_oTeam2TolWatcher.DataChanged -= m_oTeam2TolWatcher_DataChanged;
				}
				_m_oTeam2TolWatcher = value;
				if (_m_oTeam2TolWatcher != null) {
					_m_oTeam2TolWatcher.DataChanged += m_oTeam2TolWatcher_DataChanged;
				}
			}
		}
		private MD.HttpRemote2.CommandReceiverNumber m_oTeam2TolWebRemote;
		public GALRARIX.NumberComponents.NumberContainer.ExternalController Team2TolController
		{
			get
			{
				return m_oTeam2Tol.GetExternalController();
			}
		}
		public MD.StringComponents.StringReadOnly Team2TolFormatted
		{
			get
			{
				return m_oTeam2TolFormatter.AsReadOnly();
			}
		}
		#endregion
		#region Team 2 - Bonuses
		private GALRARIX.ScoreboardComponents.BooleanValue m_oTeam2SingleBonus;
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> Team2SingleBonus
		{
			get
			{
				return m_oTeam2SingleBonus.AsReadOnly();
			}
		}
		private GALRARIX.ScoreboardComponents.BooleanValue m_oTeam2DoubleBonus;
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> Team2DoubleBonus
		{
			get
			{
				return m_oTeam2DoubleBonus.AsReadOnly();
			}
		}
		#endregion
		#endregion
		#region General
		#region Player
		/// <summary>
		/// Shared player display showing the player number last changed, either by the operator or
		/// by TeamPlayerStatistics_PlayerFoulsChanged.
		/// </summary>
		private MD.StringComponents.StringValue m_oPlayerNumber;
		private MD.HttpRemote2.CommandReceiverString m_oPlayerNumberWebRemote;
		public GALRARIX.ScoreboardComponentsGeneric.SingleValueGeneric<string>.ExternalController PlayerNumberController
		{
			get
			{
				return m_oPlayerNumber.GetExternalController();
			}
		}
		public MD.StringComponents.StringReadOnly PlayerNumberFormatted
		{
			get
			{
				return m_oPlayerNumber.AsReadOnly();
			}
		}
		private GALRARIX.NumberComponents.NumberContainer _m_oPlayerFouls;
		private GALRARIX.NumberComponents.NumberContainer m_oPlayerFouls {
			get {
				return _m_oPlayerFouls;
			}
			set {
				if (_m_oPlayerFouls != null) {
					_m_oPlayerFouls.ValueChanged -= m_oPlayerFouls_ValueChanged;
				}
				_m_oPlayerFouls = value;
				if (_m_oPlayerFouls != null) {
					_m_oPlayerFouls.ValueChanged += m_oPlayerFouls_ValueChanged;
				}
			}
		}
		private MD.HttpRemote2.CommandReceiverNumber m_oPlayerFoulsWebRemote;
		public GALRARIX.NumberComponents.NumberContainer.ExternalController PlayerFoulsController
		{
			get
			{
				return m_oPlayerFouls.GetExternalController();
			}
		}
		public MD.StringComponents.StringReadOnly PlayerFoulsFormatted
		{
			get
			{
				return m_oPlayerFoulsFormatter.AsReadOnly();
			}
		}
		/// <summary>
		/// Fouled-out flag for the displayed player, recomputed when the player fouls change and
		/// when options change.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oPlayerFouledOut;
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oPlayerFouledOut {
			get {
				return _m_oPlayerFouledOut;
			}
			set {
				if (_m_oPlayerFouledOut != null) {
					_m_oPlayerFouledOut.UpdateNeeded -= m_oPlayerFouledOut_UpdateNeeded;
				}
				_m_oPlayerFouledOut = value;
				if (_m_oPlayerFouledOut != null) {
					_m_oPlayerFouledOut.UpdateNeeded += m_oPlayerFouledOut_UpdateNeeded;
				}
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> PlayerFouledOut
		{
			get
			{
				return m_oPlayerFouledOut.AsReadOnly();
			}
		}
		/// <summary>
		/// True once the displayed fouls reach the limit. Example: a limit of 5 with 5 fouls is
		/// fouled out, and 4 fouls is not.
		/// </summary>
		private void m_oPlayerFouledOut_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
		{
			sender.Value = m_oPlayerFouls.Value >= m_oOptions.PlayerFoulsToFoulOut.Value;
		}
		private void m_oPlayerFouls_ValueChanged(GALRARIX.NumberComponents.INumberSource sender, GALRARIX.NumberComponents.NumberContainer.ValueChangedEventArgs e)
		{
			m_oPlayerFouledOut.Update();
		}
		#endregion
		#region Period
		/// <summary>
		/// Period number. Its Max is the regular periods plus one, set in ScoreboardOptionsChanged,
		/// and its formatter shows overtime past the regular count.
		/// </summary>
		private GALRARIX.NumberComponents.NumberContainer m_oPeriod;
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oPeriodWatcher;
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oPeriodWatcher {
			get {
				return _m_oPeriodWatcher;
			}
			set {
				if (_m_oPeriodWatcher != null) {
					_m_oPeriodWatcher.DataChanged -= m_oPeriodWatcher_DataChanged;
				}
				_m_oPeriodWatcher = value;
				if (_m_oPeriodWatcher != null) {
					_m_oPeriodWatcher.DataChanged += m_oPeriodWatcher_DataChanged;
				}
			}
		}
		private MD.HttpRemote2.CommandReceiverNumber m_oPeriodWebRemote;
		public GALRARIX.NumberComponents.NumberContainer.ExternalController PeriodController
		{
			get
			{
				return m_oPeriod.GetExternalController();
			}
		}
		public MD.StringComponents.StringReadOnly PeriodFormatted
		{
			get
			{
				return m_oPeriodFormatter.AsReadOnly();
			}
		}
		#endregion
		#region Possession
		private MD.PossessionComponents.Possession m_oGamePossession;
		private MD.HttpRemote2.CommandReceiverActionExecute m_oGamePossessionToggleTeam1WebRemote;
		private MD.HttpRemote2.CommandReceiverActionExecute m_oGamePossessionToggleTeam2WebRemote;
		private MD.HttpRemote2.CommandReceiverActionExecute m_oGamePossessionNoneWebRemote;
		public MD.PossessionComponents.PossessionReadOnly GamePossession
		{
			get
			{
				return m_oGamePossession.AsReadOnly();
			}
		}
		public void GamePossessionToggleTeam1()
		{
			GamePossessionToggle(MD.PossessionComponents.Possession.PossessionEnum.Team1);
		}
		public void GamePossessionToggleTeam2()
		{
			GamePossessionToggle(MD.PossessionComponents.Possession.PossessionEnum.Team2);
		}
		/// <summary>
		/// Pressing the team that already has possession clears possession; pressing the other team
		/// gives it to them. Example: Team1 shown and Team1 pressed gives None, then Team2 pressed
		/// gives Team2.
		/// </summary>
		[GALRARIX.NetworkScoreboardComponents.NetworkAction]
		private void GamePossessionToggle(MD.PossessionComponents.Possession.PossessionEnum ThePossession)
		{
			if (m_oActionSender.SendActionForCaller(ThePossession)) {
				return;
			}
			if (m_oGamePossession.Value == ThePossession) {
				m_oGamePossession.Value = MD.PossessionComponents.Possession.PossessionEnum.None;
			} else {
				m_oGamePossession.Value = ThePossession;
			}
		}
		public void GamePossessionNone()
		{
			GamePossessionSet(MD.PossessionComponents.Possession.PossessionEnum.None);
		}
		/// <summary>
		/// Sets possession outright, with no toggling.
		/// </summary>
		[GALRARIX.NetworkScoreboardComponents.NetworkAction]
		public void GamePossessionSet(MD.PossessionComponents.Possession.PossessionEnum ThePossession)
		{
			if (m_oActionSender.SendActionForCaller(ThePossession)) {
				return;
			}
			m_oGamePossession.Value = ThePossession;
		}
		#endregion
		#region Sound
		private GALRARIX.Common.PlaySound m_oSoundBuzzer;
		private GALRARIX.Common.PlaySound m_oSoundEndOfPeriod;
		private GALRARIX.Common.PlaySound m_oSoundShotClockExpiration;
		private GALRARIX.Common.PlaySound m_oSoundEndOfTimeout;
		private MD.HttpRemote2.CommandReceiverActionExecute m_oBuzzerToggleWebRemote;
		/// <summary>
		/// Starts the looping buzzer only if it is not already looping, so a repeated start does
		/// not restart the sound.
		/// </summary>
		[GALRARIX.NetworkScoreboardComponents.NetworkAction]
		public void SoundBuzzerStart()
		{
			if (m_oActionSender.SendActionForCaller()) {
				return;
			}
			if (!m_oSoundBuzzer.IsLooping) {
				m_oSoundBuzzer.PlayLooping();
			}
		}
		[GALRARIX.NetworkScoreboardComponents.NetworkAction]
		public void SoundBuzzerStop()
		{
			if (m_oActionSender.SendActionForCaller()) {
				return;
			}
			m_oSoundBuzzer.StopPlaying();
		}
		/// <summary>
		/// Stops the buzzer if it is looping and starts it otherwise, going through the start and
		/// stop actions.
		/// </summary>
		[GALRARIX.NetworkScoreboardComponents.NetworkAction]
		public void BuzzerToggle()
		{
			if (m_oActionSender.SendActionForCaller()) {
				return;
			}
			if (m_oSoundBuzzer.IsLooping) {
				SoundBuzzerStop();
			} else {
				SoundBuzzerStart();
			}
		}
		#endregion
		#region Basic Controls
		private MD.HttpRemote2.CommandReceiverActionExecute m_oNewGameWebRemote;
		private MD.HttpRemote2.CommandReceiverActionExecute m_oResetTeamFoulsWebRemote;
		#endregion
		#region Video Player
		private GALRARIX.Common.VideoPlayer _m_oVideoPlayer;
		private GALRARIX.Common.VideoPlayer m_oVideoPlayer {
			get {
				return _m_oVideoPlayer;
			}
			set {
				if (_m_oVideoPlayer != null) {
					_m_oVideoPlayer.PlaybackStarted -= m_oVideoPlayer_PlaybackStarted;
					_m_oVideoPlayer.PlaybackEnded -= m_oVideoPlayer_PlaybackEnded;
					_m_oVideoPlayer.ExternalTriggerQueue -= m_oVideoPlayer_ExternalTriggerQueue;
				}
				_m_oVideoPlayer = value;
				if (_m_oVideoPlayer != null) {
					_m_oVideoPlayer.PlaybackStarted += m_oVideoPlayer_PlaybackStarted;
					_m_oVideoPlayer.PlaybackEnded += m_oVideoPlayer_PlaybackEnded;
					_m_oVideoPlayer.ExternalTriggerQueue += m_oVideoPlayer_ExternalTriggerQueue;
				}
			}
		}
		private MD.HttpRemote2.CommandReceiverVideoPlayer m_oVideoPlayerWebRemote;
		private MD.HttpRemote2.CommandReceiverActionExecute m_oShowScoreboardWebRemote;
		private MD.HttpRemote2.TokenContentVideoPlayer m_oVideoPlayerTokenContent;
		public GALRARIX.Common.VideoPlayer.ExternalController VideoPlayerController
		{
			get {
				return m_oVideoPlayer.GetExternalController();
			}
		}
		/// <summary>
		/// Queued videos from controllers are refused while videos are disabled in options.
		/// </summary>
		private void m_oVideoPlayer_ExternalTriggerQueue(GALRARIX.Common.VideoPlayer sender, MD.OptionsModular.VideoPlayerOptionVideoQueue TheQueue, ref bool Cancel)
		{
			if (!m_oOptions.VideosEnabled.Value) {
				Cancel = true;
				return;
			}
		}
		/// <summary>
		/// Both playback events refresh CanShowScoreboard, which is true while a video plays. The
		/// operator can then return to the scoreboard.
		/// </summary>
		private void m_oVideoPlayer_PlaybackEnded(GALRARIX.Common.VideoPlayer sender)
		{
			m_oCanShowScoreboard.Update();
		}
		private void m_oVideoPlayer_PlaybackStarted(GALRARIX.Common.VideoPlayer sender)
		{
			m_oCanShowScoreboard.Update();
		}
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanShowScoreboard;
		private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanShowScoreboard {
			get {
				return _m_oCanShowScoreboard;
			}
			set {
				if (_m_oCanShowScoreboard != null) {
					_m_oCanShowScoreboard.UpdateNeeded -= m_oCanShowScoreboard_UpdateNeeded;
				}
				_m_oCanShowScoreboard = value;
				if (_m_oCanShowScoreboard != null) {
					_m_oCanShowScoreboard.UpdateNeeded += m_oCanShowScoreboard_UpdateNeeded;
				}
			}
		}
		public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanShowScoreboard
		{
			get
			{
				return m_oCanShowScoreboard.AsReadOnly();
			}
		}
		private void m_oCanShowScoreboard_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
		{
			sender.Value = m_oVideoPlayer.IsPlaying;
		}
		/// <summary>
		/// Returning to the scoreboard means stopping video playback. NewGame calls this first.
		/// </summary>
		[GALRARIX.NetworkScoreboardComponents.NetworkAction]
		public void ShowScoreboard()
		{
			if (m_oActionSender.SendActionForCaller()) {
				return;
			}
			m_oVideoPlayer.StopPlayback();
		}
		#endregion
		#endregion
		#endregion
		#region Required Options
		private MD.StringComponents.StringValue m_oCreatedBy;
		/// <summary>
		/// Forwards calls of actions marked NetworkAction. Each such action returns early when
		/// SendActionForCaller returns true.
		/// </summary>
		private GALRARIX.NetworkScoreboardComponents.NetworkActionSender m_oActionSender;
		internal delegate void OptionsChangedEventHandler(BasketballScoreboardPro sender);
		/// <summary>
		/// Raised at the end of ScoreboardOptionsChanged, after all components have the new
		/// options.
		/// </summary>
		internal event OptionsChangedEventHandler OptionsChanged;
		public NoticeLog.NoticeLogger NoticeLogger {
			get {
				return m_oNoticeLogger;
			}
		}
		internal GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<string> CreatedBy {
			get {
				return m_oCreatedBy.AsReadOnly();
			}
		}
		#endregion
		#region Scoreboard Loading Functions
		/// <summary>
		/// Starts the program through the shared scoreboard entry. Any failure is shown in a
		/// message box with its full text, then rethrown with throw; to keep its stack trace.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			try {
				MD.Scoreboard.BaseScoreboard.MainCore<BasketballScoreboardPro>();
			} catch (Exception theException) {
				string TheExceptionText = theException.ToString();
				Interaction.MsgBox(TheExceptionText, MsgBoxStyle.OkOnly);
				throw;
			}
		}
		/// <summary>
		/// Register a WeakReference for items that may not always be destroyed by other means.
		/// </summary>
		internal void RegisterWeakReference(object TheObject)
		{
			RemoveDeadWeakReferences();
			m_oWeakReferences.Add(new WeakReference(TheObject));
		}
		/// <summary>
		/// Dead entries are gathered into a separate list first because removing from
		/// m_oWeakReferences inside its foreach would throw.
		/// </summary>
		private void RemoveDeadWeakReferences()
		{
			List<WeakReference> ReferencesToRemove = new List<WeakReference>();
			foreach (WeakReference CurrentWeakReference in m_oWeakReferences) {
				if (!CurrentWeakReference.IsAlive) {
					ReferencesToRemove.Add(CurrentWeakReference);
				}
			}
			foreach (WeakReference CurrentWeakReference in ReferencesToRemove) {
				m_oWeakReferences.Remove(CurrentWeakReference);
			}
		}
		/// <summary>
		/// Forces a garbage collection before pruning, so afterwards the list holds only objects
		/// that are still reachable.
		/// </summary>
		internal void CheckWeakReferences()
		{
			GC.Collect();
			RemoveDeadWeakReferences();
		}
		#endregion
		public override string ProgramName
		{
			get
			{
				return "Basketball Scoreboard Pro v3";
			}
		}
		#region Scoreboard close
		/// <summary>
		/// Runs when the intro closes. An Exit reason or a failed PostIntroLaunch closes the
		/// scoreboard. The options save runs first, in both cases.
		/// </summary>
		private void LaunchAfterIntro(MD.ScoreboardIntro.ScoreboardIntro.IntroCloseReasonEnum CloseReason)
		{
			//Saving options to make sure that any defaults are written to the registry, which keeps them available to the web interface.
			m_oOptionsStorage.Save();
			if (CloseReason == MD.ScoreboardIntro.ScoreboardIntro.IntroCloseReasonEnum.Exit) {
				DoCloseScoreboardProcess();
				return;
			}
			if (PostIntroLaunch() == false) {
				DoCloseScoreboardProcess();
			}
		}
		/// <summary>
		/// The flag is set around Destroy so the banner's FormClosing handler skips its close
		/// confirmation. The options form is closed and the interactive options saved. In
		/// standalone mode the save timer stops before the last state save, so a tick cannot save
		/// during shutdown.
		/// </summary>
		protected override void CloseScoreboard()
		{
			m_ClosingScoreBanner = true;
			m_oScoreBannerScreen.Destroy();
			m_ClosingScoreBanner = false;
			if ((m_oOptionsForm != null)) {
				m_oOptionsForm.Close();
			}
			m_oInteractiveOptionsStorage.Save();
			if (LaunchMode == GALRARIX.NetworkScoreboard.BaseNetworkScoreboard.LaunchModeEnum.Standalone) {
				m_oSaveStateTimer.Stop();
				if (m_LoadedState) {
					StateSave();
				}
			}
			base.CloseScoreboard();
		}
		#endregion
		#region Option Functions
		/// <summary>
		/// Options form that is currently open, or null. ShowOptions reuses it instead of opening a
		/// second one.
		/// </summary>
		private frmOptions m_oOptionsForm;
		private GALRARIX.Common.OptionsUpgradePrompt m_oOptionsUpgradePrompt;
		private GALRARIX.Common.HelpFile _m_oHelp;
		private GALRARIX.Common.HelpFile m_oHelp {
			get {
				return _m_oHelp;
			}
			set {
				if (_m_oHelp != null) {
					_m_oHelp.PurchaseInformationClicked -= m_oHelp_PurchaseInformationClicked;
				}
				_m_oHelp = value;
				if (_m_oHelp != null) {
					_m_oHelp.PurchaseInformationClicked += m_oHelp_PurchaseInformationClicked;
				}
			}
		}

		internal ScoreboardOptions Options
		{
			get {
				return m_oOptions;
			}
		}
		internal InteractiveOptions InteractiveOptions
		{
			get
			{
				return m_oInteractiveOptions;
			}
		}
		internal void InteractiveOptionsSave()
		{
			m_oInteractiveOptionsStorage.Save();
		}
		internal void ShowOptions(GALRARIX.Common.FormWrapper owner)
		{
			ShowOptions(owner, frmOptions.OptionsTabEnum.None);
		}
		/// <summary>
		/// Wraps the tab choice into a ShowOptionsInfo that asks for the form to be shown.
		/// </summary>
		internal void ShowOptions(GALRARIX.Common.FormWrapper owner, frmOptions.OptionsTabEnum TabToShow)
		{
			ShowOptionsInfo TheShowOptionsInfo;

			TheShowOptionsInfo = new ShowOptionsInfo();
			TheShowOptionsInfo.NeedToShowOptions = true;
			TheShowOptionsInfo.TabToShow = TabToShow;
			ShowOptions(owner, TheShowOptionsInfo);
		}
		/// <summary>
		/// If the form is open it is restored, centred, activated and switched to the tab.
		/// Otherwise the form edits a copy of the options with absolute file paths. The first
		/// delegate applies that copy while the form is open. The second applies it again only on
		/// OK, deletes imported files no longer used, and disposes the form.
		/// </summary>
		internal void ShowOptions(GALRARIX.Common.FormWrapper owner, ShowOptionsInfo TheShowOptionsInfo)
		{
			ScoreboardOptions oWorkingOptions = null;
			frmOptions oMyOptionsForm;

			if ((TheShowOptionsInfo == null)) {
				return;
			}
			if ((!TheShowOptionsInfo.NeedToShowOptions)) {
				return;
			}
			if ((m_oOptionsForm != null)) {
				oMyOptionsForm = m_oOptionsForm;
				ShowOptionsDoActionsBeforeShow(TheShowOptionsInfo);
				oMyOptionsForm.WindowState = FormWindowState.Normal;
				oMyOptionsForm.CenterInOwner(owner);
				oMyOptionsForm.Activate();
				oMyOptionsForm.DoPostShowActions(TheShowOptionsInfo);
				oMyOptionsForm = null;
				return;
			}
			oWorkingOptions = new ScoreboardOptions();
			oWorkingOptions.Copy(m_oOptions);
			//Need to convert all file options to their absolute file paths.
			PopulateLocalFilePathsForOptions(oWorkingOptions);
			m_oOptionsForm = new frmOptions();
			oMyOptionsForm = m_oOptionsForm;
			oMyOptionsForm.Options = oWorkingOptions;
			oMyOptionsForm.NonSavedOptions = BuildNonSavedOptions();
			oMyOptionsForm.Scoreboard = this;
			oMyOptionsForm.ScoreBannerConfig = m_oScoreBannerConfig;
			ShowOptionsDoActionsBeforeShow(TheShowOptionsInfo);
			oMyOptionsForm.ShowAndExecute(owner, delegate {
				//While open
				ApplyOptionsFromOptionsScreen(oWorkingOptions);
			}, delegate {
				//After close
				if (m_oOptionsForm.DialogResult == DialogResult.OK) {
					ApplyOptionsFromOptionsScreen(oWorkingOptions);
				}
				DeleteUnusedImportedFiles();
				m_oOptionsForm.Dispose();
				m_oOptionsForm = null;
			});
			oMyOptionsForm.DoPostShowActions(TheShowOptionsInfo);
			oMyOptionsForm = null;
		}
		private void ShowOptionsDoActionsBeforeShow(ShowOptionsInfo TheShowOptionsInfo)
		{
			frmOptions oMyOptionsForm;

			if (TheShowOptionsInfo == null) {
				return;
			}
			oMyOptionsForm = m_oOptionsForm;
			oMyOptionsForm.SwitchToTab(TheShowOptionsInfo.TabToShow);
			oMyOptionsForm = null;
		}
		/// <summary>
		/// Player statistics are not stored in the saved options. They travel to the options form
		/// in this NonSavedOptions and come back through ApplyNonSavedOptions.
		/// </summary>
		private NonSavedOptions BuildNonSavedOptions()
		{
			NonSavedOptions TheOptions = new NonSavedOptions(); 

			TheOptions.Team1PlayerStatistics = m_oTeam1PlayerStatistics.SaveToOptions();
			TheOptions.Team2PlayerStatistics = m_oTeam2PlayerStatistics.SaveToOptions();
			return TheOptions;
		}
		private void ApplyNonSavedOptions(NonSavedOptions TheOptions)
		{
			m_oTeam1PlayerStatistics.LoadFromOptions(TheOptions.Team1PlayerStatistics);
			m_oTeam2PlayerStatistics.LoadFromOptions(TheOptions.Team2PlayerStatistics);
		}
		/// <summary>
		/// The form's values are copied into the live options, then player statistics are applied,
		/// the profile saved, and options saved and applied.
		/// </summary>
		private void ApplyOptionsFromOptionsScreen(ScoreboardOptions OptionsScreenOptions)
		{
			m_oOptions.Copy(OptionsScreenOptions);
			ApplyNonSavedOptions(m_oOptionsForm.NonSavedOptions);
			SaveProfile();
			SaveAndApplyOptions();
		}
		/// <summary>
		/// While QueueChanges is set, the work is only flagged. Clearing QueueChanges later runs it
		/// once, however many calls were deferred.
		/// </summary>
		private void SaveAndApplyOptions()
		{
			if (m_QueueChanges) {
				m_NeedSaveAndApplyOptions = true;
				return;
			}
			m_NeedSaveAndApplyOptions = false;
			m_oOptionsStorage.Save();
			ScoreboardOptionsChangedByScoreboard();
		}
		/// <summary>
		/// Deletes imported files that no option refers to any more. Example: imported A, B and C
		/// with options using B. A and C are tried. A file already gone counts as removed. A delete
		/// that fails some other way keeps the file in the list. Removed paths are then dropped
		/// from ImportedFiles and the interactive options saved.
		/// </summary>
		private void DeleteUnusedImportedFiles()
		{
			Dictionary<string, bool> UnusedFilesToDelete = new Dictionary<string, bool>();
			Dictionary<string, bool> UsedFiles = new Dictionary<string, bool>();
			List<MD.OptionsModular.FileOption> OptionFiles;

			if (m_oInteractiveOptions.ImportedFiles.Count == 0) {
				return;
			}
			foreach (MD.OptionsModular.StringOption CurrentFile in m_oInteractiveOptions.ImportedFiles) {
				UnusedFilesToDelete[CurrentFile.Value] = true;
			}
			OptionFiles = MD.OptionsModular.FileOption.GetFilesFromOptionsStructure(m_oOptions);
			foreach (MD.OptionsModular.FileOption CurrentFile in OptionFiles) {
				// Empty file options refer to no file, so they are skipped.
				if (String.Compare(CurrentFile.Value, "", false) == 0) {
					continue;
				}
				UnusedFilesToDelete.Remove(CurrentFile.Value);
			}
			if (UnusedFilesToDelete.Count == 0) {
				return;
			}
			foreach (string CurrentFilePath in UnusedFilesToDelete.Keys) {
				try {
					global::Basketball_Scoreboard_Pro.My.MyProject.Computer.FileSystem.DeleteFile(CurrentFilePath);
				} catch (System.IO.FileNotFoundException) {
					//Ignore
				} catch (Exception) {
					//If the delete failed, then it will stay in the imported files list
					continue;
				}
				UsedFiles[CurrentFilePath] = true;
			}
			// Walks backwards so RemoveAt does not shift the indexes still to be visited.
			for (int TheIndex = m_oInteractiveOptions.ImportedFiles.Count - 1; TheIndex >= 0; TheIndex += -1) {
				string CurrentFilePath;

				CurrentFilePath = m_oInteractiveOptions.ImportedFiles[TheIndex].Value;
				if (!UsedFiles.ContainsKey(CurrentFilePath)) {
					continue;
				}
				m_oInteractiveOptions.ImportedFiles.RemoveAt(TheIndex);
			}
			m_oInteractiveOptionsStorage.Save();
		}
		
		internal void ShowHelp(GALRARIX.Common.FormWrapper owner)
		{
			m_oHelp.Show(owner, true);
		}
		private void m_oHelp_PurchaseInformationClicked(GALRARIX.Common.HelpFile sender, System.Windows.Forms.IWin32Window SourceForm)
		{
			ShowPurchaseInfo(SourceForm);
		}

		internal bool CanUpgradeOptionsFromPreviousVersion()
		{
			return m_oOptionsUpgradePrompt.CanUpgradeFromPreviousVersion();
		}
		internal IOptionsUpgrader PromptToUpgradeOptions(GALRARIX.Common.OptionsUpgradePrompt.UpgradeModeEnum UpgradeMode, System.Windows.Forms.IWin32Window owner)
		{
			return (IOptionsUpgrader)(m_oOptionsUpgradePrompt.PromptToUpgrade(UpgradeMode, owner));
		}
		#endregion
		#region Web Remote
		/// <summary>
		/// Fills web remote page tokens from the options. Text goes through HTML encoding, times
		/// are shown as minutes and seconds, and confirm settings become "true" or "false". Unknown
		/// tokens leave Content as it was passed in.
		/// </summary>
		private void m_oContentTokenHandler_TokenContentRequested(string Token, ref string Content)
		{
			switch (Token) {
				case "team-name-team-1":
					Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.Team1.Name.Value);
					break;
				case "team-name-team-2":
					Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.Team2.Name.Value);
					break;
				case "timeout-1-time":
					Content = UIHelper.FormatTimeAsMinutesAndSeconds(m_oOptions.TimeTimeout1.Value);
					break;
				case "timeout-2-time":
					Content = UIHelper.FormatTimeAsMinutesAndSeconds(m_oOptions.TimeTimeout2.Value);
					break;
				case "shot-clock-reset-1-time":
					Content = UIHelper.FormatTimeAsMinutesAndSeconds(m_oOptions.TimeShotClockLength1.Value);
					break;
				case "shot-clock-reset-2-time":
					Content = UIHelper.FormatTimeAsMinutesAndSeconds(m_oOptions.TimeShotClockLength2.Value);
					break;
				case "confirm-new-game":
					Content = BooleanToJavascript(m_oOptions.ConfirmNewGame.Value);
					break;
				case "confirm-period-time-reset":
					Content = BooleanToJavascript(m_oOptions.ConfirmPeriodTimeReset.Value);
					break;
				case "confirm-reset-team-fouls":
					Content = BooleanToJavascript(m_oOptions.ConfirmResetTeamFouls.Value);
					break;
				case "confirm-close-scoreboard":
					Content = BooleanToJavascript(m_oOptions.ConfirmCloseScoreboard.Value);
					break;
				case "text-score":
					Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextScore.Value);
					break;
				case "text-fouls":
					Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextFouls.Value);
					break;
				case "text-tol":
					Content = System.Web.HttpUtility.HtmlEncode(UIHelper.GetTimeoutsText(m_oOptions));
					break;
				case "text-possession":
					Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextPossession.Value);
					break;
				case "text-shot-clock":
					Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextShotClock.Value);
					break;
				case "text-period":
					Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextPeriod.Value);
					break;
				case "text-period-time":
					Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextPeriodTime.Value);
					break;
				case "text-player-name":
					Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextPlayerName.Value);
					break;
				case "text-player-number":
					Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextPlayerNumber.Value);
					break;
				case "text-player-fouls":
					Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextPlayerFouls.Value);
					break;
			}
		}
		/// <summary>
		/// Converts through the runtime's loose boolean conversion and returns "true" or "false".
		/// </summary>
		private string BooleanToJavascript(object TheBoolean)
		{
			if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(TheBoolean)) {
				return "true";
			} else {
				return "false";
			}
		}
		/// <summary>
		/// Reports whether the main clock can be reset, so the web page can decide how to handle a
		/// reset.
		/// </summary>
		private void WebRemoteProcessGetCanResetMainClock(MD.HttpConnection.HttpServerContext Context)
		{
			WebRemoteGetCanResetMainClockResponse ResponseObject;

			ResponseObject = new WebRemoteGetCanResetMainClockResponse();
			ResponseObject.CanResetMainClock = m_oCanResetMainClock.Data;
			WebRemoteSendNormalResponse(Context, ResponseObject);
		}
		/// <summary>
		/// Request and response shapes for the web remote endpoints. Newtonsoft.Json maps their
		/// public field names to JSON property names, so renaming a field changes the wire format.
		/// </summary>
		private class WebRemoteDuringRunResponse
		{
			public string GeneralMessage;
		}
		private class WebRemoteChoosePlayerInitialRequest
		{
			public string Team;
			public string ScoreboardField;
			public string Action;
			public long Amount;
		}
		private class WebRemoteChoosePlayerInitialResponse
		{
			public long ChangeAmount;
			public bool CanChangeTeamByAmount;
			public List<TokenContentTeamPlayerStatistics.PlayerWithStatisticsData> TeamRoster;
			public bool ShowOnlyOnCourtPlayers;
			public bool TrackPlayerFouls;
		}
		private class WebRemoteChoosePlayerApplyRequest
		{
			public string Team;
			public string ScoreboardField;
			public string Action;
			public long Amount;
			public bool IsTeam;
			public bool IsPersonal;
			public string SelectedPlayerId;
		}
		private class WebRemoteChoosePlayerApplyResponse
		{
			public bool Completed;
			public bool ProposingAdjustedAction;
			public string Message;
			public string PushedAction;
			public long PushedAmount;
		}
		/// <summary>
		/// Result of validating a choose-player request. An ErrorMessage of "" means valid, and any
		/// other text is sent back as a 400 error.
		/// </summary>
		private struct WebRemoteChoosePlayerBasicDataResult
		{
			public UIHelper.ChoosePlayerChecksSubjectEnum Subject;
			public TeamAndPlayerExternalController TeamAndPlayerController;
			public TokenContentTeamPlayerStatistics TeamPlayerStatisticsContent;
			public TeamAndPlayerExternalController.TeamActionEnum TeamAction;
			public long Amount;
			public long ChangeAmount;
			public string ErrorMessage;
		}
		private class WebRemoteSaveOptionShowOnlyOnCourtPlayersRequest
		{
			public bool ShowOnlyOnCourtPlayers;
		}
		private class WebRemoteChoosePlayersOnCourtInitialRequest
		{
		}
		private class WebRemoteChoosePlayersOnCourtInitialResponse
		{
			public int PlayersOnCourtCount;
			public List<TokenContentTeamPlayerStatistics.PlayerWithStatisticsData> Team1Roster;
			public List<TokenContentTeamPlayerStatistics.PlayerWithStatisticsData> Team2Roster;
		}
		private class WebRemoteChoosePlayersOnCourtApplyRequest
		{
			public List<WebRemoteChoosePlayersOnCourtApplyRequestPlayer> Team1Roster;
			public List<WebRemoteChoosePlayersOnCourtApplyRequestPlayer> Team2Roster;
		}
		private class WebRemoteChoosePlayersOnCourtApplyRequestPlayer
		{
			public string Id;
			public bool OnCourt;
		}
		private class WebRemoteChoosePlayersOnCourtApplyResponse
		{
			public bool Success;
			public string ErrorMessage;
		}
		/// <summary>
		/// Outcome for one team's on-court request. TeamPlayerStatistics holds the statistics with
		/// the requested on-court flags applied.
		/// </summary>
		private struct WebRemoteProcessChoosePlayersOnCourtApplyTeamResult
		{
			public bool Success;
			public string ErrorMessage;
			public NonSavedTeamPlayerStatistics TeamPlayerStatistics;
		}
		private class WebRemoteGetCanResetMainClockResponse
		{
			public bool CanResetMainClock;
		}
		private const string WEBSITE_URL = "www.NorriRex.example";
		/// <summary>
		/// When the web remote server is not processing messages, a general message is sent as the
		/// response and true is returned so the caller stops. ProcessMessages is off while the
		/// registration check is shown on the scoreboard computer.
		/// </summary>
		private bool WebRemoteSendDuringRunMessage(MD.HttpConnection.HttpServerContext Context)
		{
			WebRemoteDuringRunResponse ResponseObject;

			if (m_oWebRemoteServer.ProcessMessages) {
				return false;
			}
			ResponseObject = new WebRemoteDuringRunResponse();
			ResponseObject.GeneralMessage = "The scoreboard is showing the trial notice.  Please close the trial notice on the scoreboard computer and try again.";
			WebRemoteSendNormalResponse(Context, ResponseObject);
			return true;
		}
		/// <summary>
		/// Validates the request, then returns the change amount, whether the team can change by
		/// that amount, the team roster with statistics, and the on-court filter and player-foul
		/// tracking settings.
		/// </summary>
		private void WebRemoteProcessChoosePlayerInitial(MD.HttpConnection.HttpServerContext Context)
		{
			WebRemoteChoosePlayerInitialResponse ResponseObject;
			WebRemoteChoosePlayerInitialRequest RequestContent;
			WebRemoteChoosePlayerBasicDataResult BasicDataResult;

			ResponseObject = new WebRemoteChoosePlayerInitialResponse();
			RequestContent = WebRemoteParseRequestContent<WebRemoteChoosePlayerInitialRequest>(Context);
			if (RequestContent == null) {
				return;
			}
			BasicDataResult = WebRemoteChoosePlayerProcessBasicData(RequestContent.Team, RequestContent.ScoreboardField, RequestContent.Action, RequestContent.Amount);
			// String.Compare against "" also treats a null message as an error, so every success
			// path must set ErrorMessage to "".
			if (String.Compare(BasicDataResult.ErrorMessage, "", false) != 0) {
				WebRemoteSendErrorResponse(Context, BasicDataResult.ErrorMessage);
				return;
			}
			ResponseObject.ChangeAmount = BasicDataResult.ChangeAmount;
			ResponseObject.CanChangeTeamByAmount = BasicDataResult.TeamAndPlayerController.CanChangeTeamByAmount(BasicDataResult.ChangeAmount);
			ResponseObject.TeamRoster = BasicDataResult.TeamPlayerStatisticsContent.GetPlayersWithStatistics();
			ResponseObject.ShowOnlyOnCourtPlayers = m_oInteractiveOptions.ShowOnlyOnCourtPlayers.Value;
			ResponseObject.TrackPlayerFouls = m_oOptions.TrackPlayerFouls.Value;
			WebRemoteSendNormalResponse(Context, ResponseObject);
		}
		/// <summary>
		/// Validates the request and runs the choose-player checks. AsGiven applies the action and
		/// reports it done. WithChanges proposes a Change by PushedChangeAmount without applying
		/// anything. NotAllowed returns the check's message with the original action.
		/// </summary>
		private void WebRemoteProcessChoosePlayerApply(MD.HttpConnection.HttpServerContext Context)
		{
			WebRemoteChoosePlayerApplyResponse ResponseObject;
			WebRemoteChoosePlayerApplyRequest RequestContent;
			WebRemoteChoosePlayerBasicDataResult BasicDataResult;
			UIHelper.ChoosePlayerChecksResult ActionCheckResult;

			ResponseObject = new WebRemoteChoosePlayerApplyResponse();
			RequestContent = WebRemoteParseRequestContent<WebRemoteChoosePlayerApplyRequest>(Context);
			if (RequestContent == null) {
				return;
			}
			BasicDataResult = WebRemoteChoosePlayerProcessBasicData(RequestContent.Team, RequestContent.ScoreboardField, RequestContent.Action, RequestContent.Amount);
			if (String.Compare(BasicDataResult.ErrorMessage, "", false) != 0) {
				WebRemoteSendErrorResponse(Context, BasicDataResult.ErrorMessage);
				return;
			}
			// For score changes the team and personal totals always move together, so both flags
			// are forced on before the checks.
			if (BasicDataResult.Subject == UIHelper.ChoosePlayerChecksSubjectEnum.Score) {
				RequestContent.IsTeam = true;
				RequestContent.IsPersonal = true;
			}
			ActionCheckResult = UIHelper.ChoosePlayerChecks(BasicDataResult.Subject, BasicDataResult.TeamAndPlayerController, BasicDataResult.ChangeAmount, RequestContent.IsTeam, RequestContent.IsPersonal, RequestContent.SelectedPlayerId, true);
			

			switch (ActionCheckResult.ContinueMethod) {
				case UIHelper.ChoosePlayerChecksResultContinueMethodEnum.AsGiven:
					UIHelper.ChoosePlayerApplyAction(BasicDataResult.TeamAndPlayerController, BasicDataResult.TeamAction, BasicDataResult.Amount, RequestContent.IsTeam, RequestContent.IsPersonal, RequestContent.SelectedPlayerId);
					ResponseObject.Completed = true;
					ResponseObject.ProposingAdjustedAction = false;
					ResponseObject.Message = ActionCheckResult.Message;
					ResponseObject.PushedAction = WebRemoteTeamActionToString(BasicDataResult.TeamAction);
					ResponseObject.PushedAmount = BasicDataResult.Amount;
				break;
				case UIHelper.ChoosePlayerChecksResultContinueMethodEnum.WithChanges:
					ResponseObject.Completed = false;
					ResponseObject.ProposingAdjustedAction = true;
					ResponseObject.Message = ActionCheckResult.Message;
					ResponseObject.PushedAction = WebRemoteTeamActionToString(TeamAndPlayerExternalController.TeamActionEnum.Change);
					ResponseObject.PushedAmount = ActionCheckResult.PushedChangeAmount;
					break;
				case UIHelper.ChoosePlayerChecksResultContinueMethodEnum.NotAllowed:
					ResponseObject.Completed = false;
					ResponseObject.ProposingAdjustedAction = false;
					ResponseObject.Message = ActionCheckResult.Message;
					ResponseObject.PushedAction = WebRemoteTeamActionToString(BasicDataResult.TeamAction);
					ResponseObject.PushedAmount = BasicDataResult.Amount;
					break;
			}
			WebRemoteSendNormalResponse(Context, ResponseObject);
		}
		/// <summary>
		/// Maps the request strings to the team's statistics content and fouls controller, then to
		/// a team action, and finally asks the controller for the change amount. Only "Team1" and
		/// "Team2", the field "Fouls" and the actions "Set", "Change" and "Clear" are accepted.
		/// Anything else returns at once with an error message.
		/// </summary>
		private WebRemoteChoosePlayerBasicDataResult WebRemoteChoosePlayerProcessBasicData(string Team, string ScoreboardField, string Action, long Amount)
		{
			WebRemoteChoosePlayerBasicDataResult Result = default(WebRemoteChoosePlayerBasicDataResult);

			switch (Team) {
				case "Team1":
					Result.TeamPlayerStatisticsContent = m_oTeam1PlayerStatisticsTokenContent;
					switch (ScoreboardField) {
						case "Fouls":
							Result.TeamAndPlayerController = m_oTeam1FoulsController;
							Result.Subject = UIHelper.ChoosePlayerChecksSubjectEnum.Fouls;
							break;
						default:
							Result.ErrorMessage = "Invalid ScoreboardField for " + Team + ".";
							return Result;
					}
					break;
				case "Team2":
					Result.TeamPlayerStatisticsContent = m_oTeam2PlayerStatisticsTokenContent;
					switch (ScoreboardField) {
						case "Fouls":
							Result.TeamAndPlayerController = m_oTeam2FoulsController;
							Result.Subject = UIHelper.ChoosePlayerChecksSubjectEnum.Fouls;
							break;
						default:
							Result.ErrorMessage = "Invalid ScoreboardField for " + Team + ".";
							return Result;
					}
					break;
				default:
					Result.ErrorMessage = "Invalid Team.";
					return Result;
			}

			switch (Action) {
				case "Set":
					Result.TeamAction = TeamAndPlayerExternalController.TeamActionEnum.Set;
					break;
				case "Change":
					Result.TeamAction = TeamAndPlayerExternalController.TeamActionEnum.Change;
					break;
				case "Clear":
					Result.TeamAction = TeamAndPlayerExternalController.TeamActionEnum.Clear;
					break;
				default:
					Result.ErrorMessage = "Invalid Action.";
					return Result;
			}
			Result.Amount = Amount;
			Result.ChangeAmount = Result.TeamAndPlayerController.GetChangeAmountFromTeamAction(Result.TeamAction, Result.Amount);
			Result.ErrorMessage = "";

			return Result;
		}
		/// <summary>
		/// Inverse of the action parsing above, used to echo the action back to the page. Unknown
		/// values give "".
		/// </summary>
		private string WebRemoteTeamActionToString(TeamAndPlayerExternalController.TeamActionEnum TheTeamAction)
		{
			switch (TheTeamAction) {
				case TeamAndPlayerExternalController.TeamActionEnum.Set:
					return "Set";
				case TeamAndPlayerExternalController.TeamActionEnum.Change:
					return "Change";
				case TeamAndPlayerExternalController.TeamActionEnum.Clear:
					return "Clear";
				default:
					return "";
			}
		}
		/// <summary>
		/// Stores the on-court filter from the page in the interactive options, saves them and
		/// answers 204 with no body.
		/// </summary>
		private void WebRemoteProcessSaveOptionShowOnlyOnCourtPlayers(MD.HttpConnection.HttpServerContext Context)
		{
			WebRemoteSaveOptionShowOnlyOnCourtPlayersRequest RequestContent;

			RequestContent = WebRemoteParseRequestContent<WebRemoteSaveOptionShowOnlyOnCourtPlayersRequest>(Context);
			if (RequestContent == null) {
				return;
			}
			m_oInteractiveOptions.ShowOnlyOnCourtPlayers.Value = RequestContent.ShowOnlyOnCourtPlayers;
			InteractiveOptionsSave();
			WebRemoteSendNormalResponse(Context, null);
		}
		private void WebRemoteProcessChoosePlayersOnCourtInitial(MD.HttpConnection.HttpServerContext Context)
		{
			WebRemoteChoosePlayersOnCourtInitialResponse ResponseObject;
			WebRemoteChoosePlayersOnCourtInitialRequest RequestContent;

			ResponseObject = new WebRemoteChoosePlayersOnCourtInitialResponse();
			RequestContent = WebRemoteParseRequestContent<WebRemoteChoosePlayersOnCourtInitialRequest>(Context);
			if (RequestContent == null) {
				return;
			}
			ResponseObject.PlayersOnCourtCount = m_oOptions.PlayersOnCourtCount.Value;
			ResponseObject.Team1Roster = m_oTeam1PlayerStatisticsTokenContent.GetPlayersWithStatistics();
			ResponseObject.Team2Roster = m_oTeam2PlayerStatisticsTokenContent.GetPlayersWithStatistics();
			WebRemoteSendNormalResponse(Context, ResponseObject);
		}
		/// <summary>
		/// Validates both teams before changing either. New on-court flags are loaded only when
		/// both pass; otherwise their error messages are joined with blank lines between them.
		/// </summary>
		private void WebRemoteProcessChoosePlayersOnCourtApply(MD.HttpConnection.HttpServerContext Context)
		{
			WebRemoteChoosePlayersOnCourtApplyResponse ResponseObject;
			WebRemoteProcessChoosePlayersOnCourtApplyTeamResult Team1Result;
			WebRemoteProcessChoosePlayersOnCourtApplyTeamResult Team2Result;
			List<string> ErrorMessages = new List<string>();
			WebRemoteChoosePlayersOnCourtApplyRequest RequestContent;

			ResponseObject = new WebRemoteChoosePlayersOnCourtApplyResponse();
			RequestContent = WebRemoteParseRequestContent<WebRemoteChoosePlayersOnCourtApplyRequest>(Context);
			if (RequestContent == null) {
				return;
			}
			ResponseObject.Success = true;
			Team1Result = WebRemoteProcessChoosePlayersOnCourtApplyTeam(m_oTeam1PlayerStatistics.GetExternalController(), RequestContent.Team1Roster, m_oOptions.Team1.Name.Value);
			Team2Result = WebRemoteProcessChoosePlayersOnCourtApplyTeam(m_oTeam2PlayerStatistics.GetExternalController(), RequestContent.Team2Roster, m_oOptions.Team2.Name.Value);
			if (!Team1Result.Success) {
				ResponseObject.Success = false;
				ErrorMessages.Add(Team1Result.ErrorMessage);
			}
			if (!Team2Result.Success) {
				ResponseObject.Success = false;
				ErrorMessages.Add(Team2Result.ErrorMessage);
			}
			if (ResponseObject.Success) {
				ResponseObject.ErrorMessage = "";
				m_oTeam1PlayerStatistics.GetExternalController().LoadFromOptions(Team1Result.TeamPlayerStatistics);
				m_oTeam2PlayerStatistics.GetExternalController().LoadFromOptions(Team2Result.TeamPlayerStatistics);
			} else {
				ResponseObject.ErrorMessage = Strings.Join(ErrorMessages.ToArray(), "\r\n\r\n");
			}
			WebRemoteSendNormalResponse(Context, ResponseObject);
		}
		/// <summary>
		/// Checks a team's on-court request against its roster. Every entry must name a roster id
		/// once, every roster player must be covered, and no more than PlayersOnCourtCount may be
		/// on court. Example: a 7-player roster with 6 entries fails with "missing data for 1
		/// players". Null entries are skipped and so count as missing.
		/// </summary>
		private WebRemoteProcessChoosePlayersOnCourtApplyTeamResult WebRemoteProcessChoosePlayersOnCourtApplyTeam(TeamPlayerStatistics.ExternalController TeamPlayerStatisticsController, List<WebRemoteChoosePlayersOnCourtApplyRequestPlayer> RequestContentTeam, string TeamName)
		{
			WebRemoteProcessChoosePlayersOnCourtApplyTeamResult Result = default(WebRemoteProcessChoosePlayersOnCourtApplyTeamResult);
			Dictionary<string, NonSavedPlayerStatistics> Team1RosterWithIds = new Dictionary<string, NonSavedPlayerStatistics>();
			NonSavedPlayerStatistics Team1CurrentPlayer = null;
			Dictionary<string, bool> PlayedOnList = new Dictionary<string, bool>();
			int OnCourtCount = 0;

			// Flags are written into the object from SaveToOptions, keyed by player id. The caller
			// loads it back only after both teams pass.
			Result.TeamPlayerStatistics = TeamPlayerStatisticsController.SaveToOptions();
			if ((Result.TeamPlayerStatistics != null)) {
				foreach (NonSavedPlayerStatistics CurrentPlayer in Result.TeamPlayerStatistics.PlayerStatistics) {
					Team1RosterWithIds[CurrentPlayer.Id.Value] = CurrentPlayer;
				}
			}
			if (RequestContentTeam != null) {
				foreach (WebRemoteChoosePlayersOnCourtApplyRequestPlayer CurrentRequestContentPlayer in RequestContentTeam) {
					if (CurrentRequestContentPlayer == null) {
						continue;
					}
					if (!Team1RosterWithIds.TryGetValue(CurrentRequestContentPlayer.Id, out Team1CurrentPlayer)) {
						Result.Success = false;
						Result.ErrorMessage = TeamName + " player ID " + CurrentRequestContentPlayer.Id + " is not valid.";
						return Result;
					}
					if (PlayedOnList.ContainsKey(CurrentRequestContentPlayer.Id)) {
						Result.Success = false;
						Result.ErrorMessage = TeamName + " player ID " + CurrentRequestContentPlayer.Id + " is in the list multiple times.";
						return Result;
					}
					Team1CurrentPlayer.OnCourt.Value = CurrentRequestContentPlayer.OnCourt;
					if (Team1CurrentPlayer.OnCourt.Value) {
						OnCourtCount += 1;
					}
					PlayedOnList[CurrentRequestContentPlayer.Id] = true;
				}
			}
			// Each counted entry is a distinct roster id, so a count below the roster size means
			// some players were left out.
			if (PlayedOnList.Count < Team1RosterWithIds.Count) {
				Result.Success = false;
				Result.ErrorMessage = TeamName + " is missing data for " + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Team1RosterWithIds.Count - PlayedOnList.Count) + " players.";
				return Result;
			}
			if (OnCourtCount > m_oOptions.PlayersOnCourtCount.Value) {
				Result.Success = false;
				Result.ErrorMessage = TeamName + " has more players selected to be on court than allowed.  Choose at most " + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(m_oOptions.PlayersOnCourtCount.Value) + " players to be on court.";
				return Result;
			}
			Result.Success = true;
			return Result;
		}
		/// <summary>
		/// On bad JSON or an empty body a 400 response is sent here and default is returned.
		/// Callers must return without sending another response when they get null.
		/// </summary>
		private RequestType WebRemoteParseRequestContent<RequestType>(MD.HttpConnection.HttpServerContext Context)
		{
			string RequestBody = Context.Request.Body;
			RequestType RequestContent;

			try {
				RequestContent = Newtonsoft.Json.JsonConvert.DeserializeObject<RequestType>(RequestBody);
			} catch (Exception) {
				WebRemoteSendErrorResponse(Context, "Invalid JSON object.");
				return default(RequestType);
			}
			if ((object)RequestContent == null)
			{
				WebRemoteSendErrorResponse(Context, "Empty JSON request.");
				return default(RequestType);
			}
			return RequestContent;
		}
		/// <summary>
		/// A null response object gives 204 with no body. Otherwise the object is serialized to
		/// JSON with status 200.
		/// </summary>
		private void WebRemoteSendNormalResponse(MD.HttpConnection.HttpServerContext Context, object ResponseObject)
		{
			MD.HttpConnection.HttpServerResponse TheResponse = Context.Response;

			if (ResponseObject == null) {
				TheResponse.StatusCode = System.Net.HttpStatusCode.NoContent;
			} else {
				TheResponse.Headers["content-type"] = "application/json";
				TheResponse.StatusCode = System.Net.HttpStatusCode.OK;
				TheResponse.Body = Newtonsoft.Json.JsonConvert.SerializeObject(ResponseObject);
			}
			TheResponse.Send();
		}
		private void WebRemoteSendErrorResponse(MD.HttpConnection.HttpServerContext Context, string Message)
		{
			MD.HttpConnection.HttpServerResponse TheResponse = Context.Response;

			TheResponse.StatusCode = System.Net.HttpStatusCode.BadRequest;
			TheResponse.Body = Message;
			TheResponse.Send();
		}
		/// <summary>
		/// Handled starts true and is set back to false only for unknown paths, so other handlers
		/// can serve those. Every route except the on-court filter save first checks whether a
		/// general message must be sent instead.
		/// </summary>
		private void m_oWebRemoteServer_RequestReceived(MD.HttpConnection.HttpServerContext Context, ref bool Handled)
		{
			Handled = true;
			string TheAction = Context.Request.Url.AbsolutePath;
			switch (TheAction) {
				case "/choose-player-initial":
					if (WebRemoteSendDuringRunMessage(Context)) {
						return;
					}
					WebRemoteProcessChoosePlayerInitial(Context);
					break;
				case "/choose-player-apply":
					if (WebRemoteSendDuringRunMessage(Context)) {
						return;
					}
					WebRemoteProcessChoosePlayerApply(Context);
					break;
				case "/save-option-show-only-on-court-players":
					WebRemoteProcessSaveOptionShowOnlyOnCourtPlayers(Context);
					break;
				case "/choose-players-on-court-initial":
					if (WebRemoteSendDuringRunMessage(Context)) {
						return;
					}
					WebRemoteProcessChoosePlayersOnCourtInitial(Context);
					break;
				case "/choose-players-on-court-apply":
					if (WebRemoteSendDuringRunMessage(Context)) {
						return;
					}
					WebRemoteProcessChoosePlayersOnCourtApply(Context);
					break;
				case "/get-can-reset-main-clock":
					if (WebRemoteSendDuringRunMessage(Context)) {
						return;
					}
					WebRemoteProcessGetCanResetMainClock(Context);
					break;
				default:
					Handled = false;
					break;
			}
		}
		#endregion
		#region State Saving
		/// <summary>
		/// Captures the whole game state and writes it to its registry key.
		/// </summary>
		private void StateSave()
		{
			MD.ScoreboardStateSave.ScoreboardStateMain SavedState = m_oScoreboardStateSaver.SaveScoreboardState();

			m_oScoreboardStateStorage.SaveOptions(SavedState);
		}
		/// <summary>
		/// Loads the saved state into a fresh container and applies it. Any timeout in that state
		/// is then ended, so the main clock goes back to the source shown before the timeout.
		/// </summary>
		private void StateLoad()
		{
			MD.ScoreboardStateSave.ScoreboardStateMain LoadedState = new MD.ScoreboardStateSave.ScoreboardStateMain(m_oScoreboardStateSaver);

			m_oScoreboardStateStorage.LoadOptions(LoadedState);
			m_oScoreboardStateSaver.LoadScoreboardState(LoadedState);
			TimeoutStop();
		}
		private void m_oSaveStateTimer_Tick(GALRARIX.NetworkScoreboardComponents.NetworkTimer sender)
		{
			StateSave();
		}
		#endregion
		#region Basic Controls

		/// <summary>
		/// Order matters here. TimeoutStop and the time-of-day toggle run first so the main clock
		/// shows period time; otherwise PeriodTimeReset would do nothing. Then scores, fouls,
		/// timeouts, player statistics, period, possession and the player display are reset.
		/// </summary>
		[GALRARIX.NetworkScoreboardComponents.NetworkAction]
		public void NewGame()
		{
			if (m_oActionSender.SendActionForCaller()) {
				return;
			}
			ShowScoreboard();
			TimeoutStop();
			if (m_oMainClockSource.Value == MainClockSourceEnum.TimeOfDay) {
				ToggleTimeOfDay();
			}
			PeriodTimeReset();
			m_oTeam1Score.Value = 0;
			m_oTeam1Fouls.Value = 0;
			ResetTimeoutsLeft(m_oTeam1Tol);
			m_oTeam1PlayerStatistics.ClearStatistics();
			m_oTeam2Score.Value = 0;
			m_oTeam2Fouls.Value = 0;
			ResetTimeoutsLeft(m_oTeam2Tol);
			m_oTeam2PlayerStatistics.ClearStatistics();
			m_oPeriod.Value = 1;
			m_oGamePossession.Value = MD.PossessionComponents.Possession.PossessionEnum.None;
			m_oPlayerNumber.Value = "";
			m_oPlayerFouls.IsEmpty = true;
		}
		/// <summary>
		/// In TimeoutsLeft mode the count starts at TimeoutsPerGame, and in TimeoutsTaken mode at
		/// 0. Any other mode leaves the value alone.
		/// </summary>
		private void ResetTimeoutsLeft(GALRARIX.NumberComponents.NumberContainer TimeoutNumberContainer)
		{
			switch (m_oOptions.TimeoutsDisplayMode.Value) {
				case Basketball_Scoreboard_Pro.ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft:
					TimeoutNumberContainer.Value = m_oOptions.TimeoutsPerGame.Value;
					break;
				case Basketball_Scoreboard_Pro.ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken:
					TimeoutNumberContainer.Value = 0;
					break;
			}
		}
				
		[GALRARIX.NetworkScoreboardComponents.NetworkAction]
		public void ResetTeamFouls()
		{
			if (m_oActionSender.SendActionForCaller()) {
				return;
			}
			m_oTeam1Fouls.Value = 0;
			m_oTeam2Fouls.Value = 0;
		}
		/// <summary>
		/// False only when both rosters are empty. BothTeamsHavePlayers below is false when either
		/// one is empty.
		/// </summary>
		internal bool EitherTeamHasPlayers()
		{
			if (m_oOptions.Team1.Roster.Players.Count <= 0 && m_oOptions.Team2.Roster.Players.Count <= 0) {
				return false;
			}
			return true;
		}
		internal bool BothTeamsHavePlayers()
		{
			if (m_oOptions.Team1.Roster.Players.Count <= 0 || m_oOptions.Team2.Roster.Players.Count <= 0) {
				return false;
			}
			return true;
		}
		#endregion
		#region Profiles
		private GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup m_oProfileScreenTypeGroupControlScreen;
		#region Internal
		/// <summary>
		/// Identified by reference to the group object saved while the group list was built.
		/// </summary>
		internal bool ProfileScreenTypeGroupIsControlScreen(GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup TheProfileScreenTypeGroup)
		{
			return (object)TheProfileScreenTypeGroup == (object)m_oProfileScreenTypeGroupControlScreen;
		}
		internal bool IsControlScreenEnabled()
		{
			return IsProfileScreenTypeGroupEnabled(m_oProfileScreenTypeGroupControlScreen);
		}
		#endregion
		#region Overrides
		/// <summary>
		/// Defines the four screen groups a profile can use. The control screen group is assigned
		/// to its field inside the array initializer so it can later be recognised by reference.
		/// </summary>
		protected override GALRARIX.NetworkScoreboard.ProfileScreenTypeGroupList GetProfileScreenTypeGroups()
		{
			return new GALRARIX.NetworkScoreboard.ProfileScreenTypeGroupList(new GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup[]{
				new GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup("Display Screen", "Displays the scoreboard to spectators.", new GALRARIX.NetworkScoreboard.ProfileScreenType[]{
					new GALRARIX.NetworkScoreboard.ProfileScreenType(SCREEN_TYPE_ID_DISPLAY_WITH_PLAYER_FOULS, "With Player Fouls", typeof(frmDisplayScreenWithPlayerFouls)),
					new GALRARIX.NetworkScoreboard.ProfileScreenType(SCREEN_TYPE_ID_DISPLAY_WITHOUT_PLAYER_FOULS, "Without Player Fouls", typeof(frmDisplayScreenWithoutPlayerFouls))
				}),
				m_oProfileScreenTypeGroupControlScreen = new GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup("Control Screen", "Operator screen for entering scoreboard information.", new GALRARIX.NetworkScoreboard.ProfileScreenType[]{
					new GALRARIX.NetworkScoreboard.ProfileScreenType(SCREEN_TYPE_ID_CONTROL, "Default", typeof(frmControlScreen))
				}),
				new GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup("Shot Clock Screen 1", "Displays the shot clock and game time to spectators.", new GALRARIX.NetworkScoreboard.ProfileScreenType[]{
					new GALRARIX.NetworkScoreboard.ProfileScreenType(SCREEN_TYPE_ID_SHOT_CLOCK_1_PORTRAIT, "Default", typeof(frmShotClockPortrait))
				}),
				new GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup("Shot Clock Screen 2", "Displays the shot clock and game time to spectators.", new GALRARIX.NetworkScoreboard.ProfileScreenType[]{
					new GALRARIX.NetworkScoreboard.ProfileScreenType(SCREEN_TYPE_ID_SHOT_CLOCK_2_PORTRAIT, "Default", typeof(frmShotClockPortrait))
				})
			});
		}
		/// <summary>
		/// Screen type ids placed in a new default profile: the control screen, the display with
		/// player fouls and the first shot clock.
		/// </summary>
		protected override string[] GetProfileScreenTypeGroupIdsForDefaultProfile()
		{
			return new string[]{
				SCREEN_TYPE_ID_CONTROL,
				SCREEN_TYPE_ID_DISPLAY_WITH_PLAYER_FOULS,
				SCREEN_TYPE_ID_SHOT_CLOCK_1_PORTRAIT
			};
		}
		#endregion
		#endregion
		#region Options Saving
		private string ProgramRegistryKeyPath
		{
			get
			{
				return REGISTRY_KEY_PATH_BASE + "\\" + ProgramNameRegistry;
			}
		}
		protected override Microsoft.Win32.RegistryKey ProfileRegistryParentKey
		{
			get
			{
				return MyProject.Computer.Registry.CurrentUser;
			}
		}
		private string OptionsRegistryKeyPath
		{
			get
			{
				return ProgramRegistryKeyPath + "\\Options";
			}
		}
		private string InteractiveOptionsRegistryKeyPath
		{
			get
			{
				return ProgramRegistryKeyPath + "\\InteractiveOptions";
			}
		}
		private string WebRemoteRegistryKeyPath
		{
			get
			{
				return ProgramRegistryKeyPath + "\\WebRemote";
			}
		}
		protected override string ProfileRegistryKeyPath
		{
			get
			{
				return ProgramRegistryKeyPath + "\\Profile";
			}
		}
		#endregion
		#region Registration
		private MD.Registration.RegMain _m_oRegistrationMain;
		private MD.Registration.RegMain m_oRegistrationMain {
			get {
				return _m_oRegistrationMain;
			}
			set {
				if (_m_oRegistrationMain != null) {
					_m_oRegistrationMain.VerifyRegDuringRunVisibleChanged -= m_oRegistrationMain_VerifyRegDuringRunVisibleChanged;
				}
				_m_oRegistrationMain = value;
				if (_m_oRegistrationMain != null) {
					_m_oRegistrationMain.VerifyRegDuringRunVisibleChanged += m_oRegistrationMain_VerifyRegDuringRunVisibleChanged;
				}
			}
		}
		private GALRARIX.NetworkScoreboardComponents.NetworkTimer _m_oRegistrationDuringRunTimer;
		private GALRARIX.NetworkScoreboardComponents.NetworkTimer m_oRegistrationDuringRunTimer {
			get {
				return _m_oRegistrationDuringRunTimer;
			}
			set {
				if (_m_oRegistrationDuringRunTimer != null) {
					_m_oRegistrationDuringRunTimer.Tick -= m_oRegistrationDuringRunTimer_Tick;
				}
				_m_oRegistrationDuringRunTimer = value;
				if (_m_oRegistrationDuringRunTimer != null) {
					_m_oRegistrationDuringRunTimer.Tick += m_oRegistrationDuringRunTimer_Tick;
				}
			}
		}
		/// <summary>
		/// Folder for imported files: the user's local application data, then company name, product
		/// name and "Imported Files".
		/// </summary>
		internal string ProgramDataFolder
		{
			get
			{
				return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.CompanyName), Application.ProductName), "Imported Files");
			}
		}
		internal MD.Registration.RegMain RegistrationMain
		{
			get
			{
				return m_oRegistrationMain;
			}
		}
		/// <summary>
		/// Features not in the licensed feature list are always reported as enabled. Known ones are
		/// passed to the registration with their required program code.
		/// </summary>
		internal MD.Registration.RegMain.FeatureStateReturn RegistrationFeatureEnable(LicensedFeatureTypeEnum FeatureType)
		{
			return RegistrationFeatureEnable(FeatureType, null);
		}
		internal MD.Registration.RegMain.FeatureStateReturn RegistrationFeatureEnable(LicensedFeatureTypeEnum FeatureType, System.Windows.Forms.IWin32Window owner)
		{
			LicensedFeature TheFeature = m_oLicensedFeatures.Find(delegate (LicensedFeature LicensedFeature)
			{
				return LicensedFeature.Type == FeatureType;
			});
			string FeatureName;

			if (TheFeature == null) {
				return MD.Registration.RegMain.FeatureStateReturn.Enable;
			}
			FeatureName = TheFeature.Name;
			return m_oRegistrationMain.FeatureEnable(TheFeature.RequiredProgramCode, ref FeatureName, owner);
		}
		internal long PROGRAM_CODE_LEVEL_1;
		internal long PROGRAM_CODE_LEVEL_1_WITHOUT_NORRIREX;
		internal long PROGRAM_CODE_LEVEL_2;
		internal long PROGRAM_CODE_LEVEL_2_WITHOUT_NORRIREX;
		internal long PROGRAM_CODE_LEVEL_3;
		internal long PROGRAM_CODE_LEVEL_3_WITHOUT_NORRIREX;
		internal long PROGRAM_CODE_LEVEL_4;
		internal long PROGRAM_CODE_LEVEL_4_WITHOUT_NORRIREX;
		internal long PROGRAM_CODE_PRIMARY;
		private long[] m_oProgramCodesWithoutNorriRex;
		internal enum LicensedFeatureTypeEnum
		{
			PositionScreensUsingCoordinates,
			DataOutput,
			Videos,
			ScoreBanner,
			WebRemote,
			ControlScreen,
			TopLeftRightPictures
		}
		internal enum DuringRunReasonEnum
		{
			Startup,
			DuringRun
		}
		private delegate bool IsFeatureEnabledDelegate();
		private delegate void DisableFeatureDelegate();
		/// <summary>
		/// Describes one licensed feature: its type, display name, disable text, required program
		/// code, and callbacks that report whether it is on and turn it off.
		/// </summary>
		private class LicensedFeature
		{
			private LicensedFeatureTypeEnum m_lType;
			private string m_sName;
			private string m_sDisableDetail;
			private long m_lRequiredProgramCode;
			private IsFeatureEnabledDelegate m_oIsFeatureEnabledCallback;
			private object m_oDisableFeatureCallback;
			public LicensedFeature(LicensedFeatureTypeEnum Type, string Name, string DisableDetail, long RequiredProgramCode, IsFeatureEnabledDelegate IsFeatureEnabledCallback, DisableFeatureDelegate DisableFeatureCallback)
			{
				m_lType = Type;
				m_sName = Name;
				m_sDisableDetail = DisableDetail;
				m_lRequiredProgramCode = RequiredProgramCode;
				m_oIsFeatureEnabledCallback = IsFeatureEnabledCallback;
				m_oDisableFeatureCallback = DisableFeatureCallback;
			}
			public LicensedFeatureTypeEnum Type
			{
				get
				{
					return m_lType;
				}
			}
			public string Name
			{
				get
				{
					return m_sName;
				}
			}
			public string DisableDetail
			{
				get
				{
					return m_sDisableDetail;
				}
			}
			public long RequiredProgramCode
			{
				get
				{
					return m_lRequiredProgramCode;
				}
			}
			public IsFeatureEnabledDelegate IsFeatureEnabledCallback
			{
				get
				{
					return m_oIsFeatureEnabledCallback;
				}
			}
			public DisableFeatureDelegate DisableFeatureCallback
			{
				get
				{
					return (DisableFeatureDelegate)m_oDisableFeatureCallback;
				}
			}
		}
		private List<LicensedFeature> m_oLicensedFeatures;
		/// <summary>
		/// Data gathered by GetInfoForDuringRunCheck: the program code to check, the features that
		/// need registration, and a map from each registration feature back to this class's
		/// feature.
		/// </summary>
		private struct DuringRunCheckInfo
		{
			public long RunningProgramCode;
			public List<MD.Registration.FeatureWithDisable> UnregisteredFeatures;
			public Dictionary<MD.Registration.FeatureWithDisable, LicensedFeature> RegistrationFeatureToOurFeature;
		}
		/// <summary>
		/// While the registration check is visible, the web remote stops processing messages.
		/// WebRemoteSendDuringRunMessage then answers requests with a general message.
		/// </summary>
		private void m_oRegistrationMain_VerifyRegDuringRunVisibleChanged(bool Visible)
		{
			m_oWebRemoteServer.ProcessMessages = !Visible;
		}
		private void m_oRegistrationDuringRunTimer_Tick(GALRARIX.NetworkScoreboardComponents.NetworkTimer sender)
		{
			CheckRegistrationDuringRun(DuringRunReasonEnum.DuringRun);
		}
		/// <summary>
		/// The during-run timer is stopped while the check runs and restarted in finally only if it
		/// was running before. At startup the check is skipped when no enabled feature needs
		/// registration. Otherwise the check runs with a different first argument at startup than
		/// during a run, features the user chose to disable are turned off, and the credit text is
		/// refreshed.
		/// </summary>
		internal void CheckRegistrationDuringRun(DuringRunReasonEnum ShowReason)
		{
			bool TimerWasRunning = false;

			try {
				TimerWasRunning = m_oRegistrationDuringRunTimer.Enabled;
				m_oRegistrationDuringRunTimer.Stop();
				DuringRunCheckInfo DuringRunInfo = GetInfoForDuringRunCheck();
				if (ShowReason == DuringRunReasonEnum.Startup && DuringRunInfo.UnregisteredFeatures.Count == 0) {
					return;
				}
				m_oRegistrationMain.VerifyRegDuringRun(ShowReason == DuringRunReasonEnum.Startup ? 0L : 15L, DuringRunInfo.RunningProgramCode, DuringRunInfo.UnregisteredFeatures.ToArray(), "");
				DisableDuringRunFeaturesSelectedByUser(DuringRunInfo);
				UpdateCreatedBy(); //They could have entered their reg code before trial end
			} finally {
				if (TimerWasRunning) {
					m_oRegistrationDuringRunTimer.Start();
				}
			}
		}
		/// <summary>
		/// Collects the enabled features whose program code needs an override, asking the
		/// registration once per code. The running program code is the first of the registration's
		/// codes required by such a feature. If none match, it ends as the last code in the list,
		/// and it stays 0 when the list is empty.
		/// </summary>
		private DuringRunCheckInfo GetInfoForDuringRunCheck()
		{
			Dictionary<long, bool> ProgramCodesStatus = new Dictionary<long, bool>();
			bool ProgramCodeRequiresOverride = false;
			DuringRunCheckInfo Result = default(DuringRunCheckInfo);
			long[] RunningProgramCodes;

			Result.UnregisteredFeatures = new List<MD.Registration.FeatureWithDisable>();
			Result.RegistrationFeatureToOurFeature = new Dictionary<MD.Registration.FeatureWithDisable, LicensedFeature>();
			foreach (LicensedFeature CurrentLicensedFeature in m_oLicensedFeatures) {
				if (!CurrentLicensedFeature.IsFeatureEnabledCallback()) {
					continue;
				}
				if (!ProgramCodesStatus.ContainsKey(CurrentLicensedFeature.RequiredProgramCode)) {
					ProgramCodesStatus[CurrentLicensedFeature.RequiredProgramCode] = m_oRegistrationMain.ProgramCodeRequiresOverride(CurrentLicensedFeature.RequiredProgramCode);
				}
				if (!ProgramCodesStatus.TryGetValue(CurrentLicensedFeature.RequiredProgramCode, out ProgramCodeRequiresOverride) || !ProgramCodeRequiresOverride) {
					continue;
				}
				MD.Registration.FeatureWithDisable NewFeature = new MD.Registration.FeatureWithDisable(CurrentLicensedFeature.Name, CurrentLicensedFeature.DisableDetail);
				Result.UnregisteredFeatures.Add(NewFeature);
				Result.RegistrationFeatureToOurFeature[NewFeature] = CurrentLicensedFeature;
			}
			RunningProgramCodes = m_oRegistrationMain.ProgramCodes;
			for (int CurrentProgramCodeIndex = 0; CurrentProgramCodeIndex < RunningProgramCodes.Length; CurrentProgramCodeIndex++) {
				Result.RunningProgramCode = RunningProgramCodes[CurrentProgramCodeIndex];
				if (ProgramCodesStatus.ContainsKey(Result.RunningProgramCode)) {
					break;
				}
			}
			return Result;
		}
		/// <summary>
		/// QueueChanges batches the disable callbacks. Example: disabling data output and videos
		/// calls SaveAndApplyOptions twice, but options are saved and applied once, when
		/// QueueChanges goes back to false.
		/// </summary>
		private void DisableDuringRunFeaturesSelectedByUser(DuringRunCheckInfo DuringRunInfo)
		{
			LicensedFeature MyDuringRunFeature = null;

			QueueChanges = true;
			foreach (MD.Registration.FeatureWithDisable CurrentDuringRunFeature in DuringRunInfo.UnregisteredFeatures) {
				if (CurrentDuringRunFeature.Disabled && DuringRunInfo.RegistrationFeatureToOurFeature.TryGetValue(CurrentDuringRunFeature, out MyDuringRunFeature) && MyDuringRunFeature.DisableFeatureCallback != null) {
					MyDuringRunFeature.DisableFeatureCallback();
				}
			}
			QueueChanges = false;
		}
		internal bool IsRegisteredForCurrentlyEnabledFeatures()
		{
			DuringRunCheckInfo DuringRunInfo = GetInfoForDuringRunCheck();

			return m_oRegistrationMain[DuringRunInfo.RunningProgramCode];
		}
		internal void ShowPurchaseInfo(System.Windows.Forms.IWin32Window owner)
		{
			DuringRunCheckInfo DuringRunInfo = GetInfoForDuringRunCheck();

			m_oRegistrationMain.ShowPurchaseInfo(owner, DuringRunInfo.UnregisteredFeatures.ToArray(), "");
			DisableDuringRunFeaturesSelectedByUser(DuringRunInfo);
			UpdateCreatedBy(); //They could have entered their reg code during the purchase display
		}
		/// <summary>
		/// The credit text is cleared if any code in the list checked here is registered, and set
		/// otherwise.
		/// </summary>
		private void UpdateCreatedBy()
		{
			foreach (long CurrentProgramCode in m_oProgramCodesWithoutNorriRex) {
				if (m_oRegistrationMain.ProgramCodeRegistered(CurrentProgramCode)) {
					m_oCreatedBy.Value = "";
					return;
				}
			}
			m_oCreatedBy.Value = "www.norrirex.example";
		}
		#region Licensed Feature Callbacks
		/// <summary>
		/// Callback pairs for each licensed feature: one reads the option that turns the feature
		/// on, the other clears it and saves and applies options.
		/// </summary>
		private bool IsPositionScreensUsingCoordinatesFeatureEnabled()
		{
			return IsPositionScreensUsingCoordinatesEnabled();
		}
		private void DisablePositionScreensUsingCoordinatesFeature()
		{
			DisablePositionScreensUsingCoordinates(true);
		}
		private bool IsDataOutputFeatureEnabled()
		{
			return m_oOptions.DataOutput.DataOutputEnabled.Value;
		}
		private void DisableDataOutputFeature()
		{
			m_oOptions.DataOutput.DataOutputEnabled.Value = false;
			SaveAndApplyOptions();
		}
		private bool IsVideosFeatureEnabled()
		{
			return m_oOptions.VideosEnabled.Value;
		}
		private void DisableVideosFeature()
		{
			m_oOptions.VideosEnabled.Value = false;
			SaveAndApplyOptions();
		}
		private bool IsScoreBannerFeatureEnabled()
		{
			return m_oOptions.ShowScoreBanner.Value;
		}
		private void DisableScoreBannerFeature()
		{
			m_oOptions.ShowScoreBanner.Value = false;
			SaveAndApplyOptions();
		}
		private bool IsWebRemoteFeatureEnabled()
		{
			return m_oInteractiveOptions.WebRemoteOptions.Running.Value;
		}
		/// <summary>
		/// The web remote setting is an interactive option, so instead of saving and applying the
		/// main options the server manager is told to follow it.
		/// </summary>
		private void DisableWebRemoteFeature()
		{
			m_oInteractiveOptions.WebRemoteOptions.Running.Value = false;
			m_oWebRemoteServerManager.MakeServerUseOptions();
		}
		#endregion
		#endregion
		#region Queue Changes
		private bool m_QueueChanges;
		private bool m_NeedSaveAndApplyOptions;
		/// <summary>
		/// While true, SaveAndApplyOptions only records that it is needed. Changing it to false
		/// runs one pending save and apply. Setting it to its current value does nothing.
		/// </summary>
		protected internal bool QueueChanges
		{
			get
			{
				return m_QueueChanges;
			}
			set
			{
				if (value == m_QueueChanges) {
					return;
				}
				m_QueueChanges = value;
				if (!m_QueueChanges && m_NeedSaveAndApplyOptions) {
					SaveAndApplyOptions();
				}
			}
		}
		#endregion
		#region Launched
		/// <summary>
		/// Set once the scoreboard has launched. ScoreBannerUpdateVisible does nothing before that.
		/// </summary>
		private bool m_Launched;
		#endregion
		#region ReadOnlyContainer
		internal void ReplaceProfileScreens(GALRARIX.NetworkScoreboard.ReplaceProfileScreenList NewProfileScreens)
		{
			ReplaceCurrentProfile(NewProfileScreens);
		}
		#endregion
		#region Score Banner
		#region Windows Events
		/// <summary>
		/// Key-up events stop reaching the banner once it loses focus, so the debounce's pending
		/// key-up requirements are cleared here.
		/// </summary>
		private void m_oScoreBannerScreen_Deactivate(object sender, EventArgs e)
		{
			m_oScoreBannerKeyDebounce.ClearKeyUpRequirements();
		}
		/// <summary>
		/// The banner is added to the registration's notice containers while shown and removed when
		/// closed.
		/// </summary>
		private void m_oScoreBannerScreen_Shown(object sender, EventArgs e)
		{
			m_oRegistrationMain.UnlicensedNoticeContainers.Add(m_oScoreBannerScreen.Form);
		}
		private void m_oScoreBannerScreen_FormClosed(object sender, FormClosedEventArgs e)
		{
			m_oRegistrationMain.UnlicensedNoticeContainers.Remove(m_oScoreBannerScreen.Form);
		}
		/// <summary>
		/// Skipped while CloseScoreboard destroys the banner. A close by the user goes through the
		/// shared FormClosing with the confirm option, and its cancel result is copied back to the
		/// event.
		/// </summary>
		private void m_oScoreBannerScreen_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (m_ClosingScoreBanner) {
				return;
			}
			if (e.CloseReason == CloseReason.ApplicationExitCall) {
				//The application has been closed outside the scoreboard.  Allow the closing to continue.
			} else if (e.CloseReason == CloseReason.FormOwnerClosing) {
				//This only occurs if there is a security problem, or the scoreboard is changing profiles.  Allow the proper handlers to stop the process.
			} else {
				bool CancelClose = e.Cancel;
				FormClosing(ref CancelClose, m_oOptions.ConfirmCloseScoreboard.Value);
				e.Cancel = CancelClose;
			}
		}
		/// <summary>
		/// Keys go through the debounce before and alongside the shared key actions. Key down and
		/// key up each give UIHelper the banner's form wrapper.
		/// </summary>
		private void m_oScoreBannerScreen_KeyDown(object sender, KeyEventArgs e)
		{
			m_oScoreBannerKeyDebounce.KeyDown(e.KeyCode);
			switch (e.KeyCode) {
				default:
					if (UIHelper.ExecuteScoreboardActionForKeyDownForm(e, this, m_oScoreBannerScreen.FormWrapper)) {
						return;
					}
				break;
			}
		}
		private void m_oScoreBannerScreen_KeyUp(object sender, KeyEventArgs e)
		{
			m_oScoreBannerKeyDebounce.KeyUp(e.KeyCode);
			switch (e.KeyCode) {
				default:
					if (UIHelper.ExecuteScoreboardActionForKeyUpForm(e, this, m_oScoreBannerScreen.FormWrapper)) {
						return;
					}
				break;
			}
		}
		#endregion
		private MD.ScoreBanner.ScoreBannerScreen _m_oScoreBannerScreen;
		private MD.ScoreBanner.ScoreBannerScreen m_oScoreBannerScreen {
			get {
				return _m_oScoreBannerScreen;
			}
			set {
				if (_m_oScoreBannerScreen != null) {
					_m_oScoreBannerScreen.KeyUp -= m_oScoreBannerScreen_KeyUp;
					_m_oScoreBannerScreen.KeyDown -= m_oScoreBannerScreen_KeyDown;
					_m_oScoreBannerScreen.FormClosing -= m_oScoreBannerScreen_FormClosing;
					_m_oScoreBannerScreen.FormClosed -= m_oScoreBannerScreen_FormClosed;
					_m_oScoreBannerScreen.Shown -= m_oScoreBannerScreen_Shown;
					_m_oScoreBannerScreen.Deactivate -= m_oScoreBannerScreen_Deactivate;
				}
				_m_oScoreBannerScreen = value;
				if (_m_oScoreBannerScreen != null) {
					_m_oScoreBannerScreen.KeyUp += m_oScoreBannerScreen_KeyUp;
					_m_oScoreBannerScreen.KeyDown += m_oScoreBannerScreen_KeyDown;
					_m_oScoreBannerScreen.FormClosing += m_oScoreBannerScreen_FormClosing;
					_m_oScoreBannerScreen.FormClosed += m_oScoreBannerScreen_FormClosed;
					_m_oScoreBannerScreen.Shown += m_oScoreBannerScreen_Shown;
					_m_oScoreBannerScreen.Deactivate += m_oScoreBannerScreen_Deactivate;
				}
			}
		}
		#region Debounce
		private GALRARIX.Common.KeyDebounce _m_oScoreBannerKeyDebounce;
		private GALRARIX.Common.KeyDebounce m_oScoreBannerKeyDebounce {
			get {
				return _m_oScoreBannerKeyDebounce;
			}
			set {
				if (_m_oScoreBannerKeyDebounce != null) {
					_m_oScoreBannerKeyDebounce.DebouncedKeyDown -= m_oScoreBannerKeyDebounce_DebouncedKeyDown;
				}
				_m_oScoreBannerKeyDebounce = value;
				if (_m_oScoreBannerKeyDebounce != null) {
					_m_oScoreBannerKeyDebounce.DebouncedKeyDown += m_oScoreBannerKeyDebounce_DebouncedKeyDown;
				}
			}
		}
		/// <summary>
		/// A debounced key press runs the matching scoreboard action for the banner form.
		/// </summary>
		private void m_oScoreBannerKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
		{
			if (UIHelper.ExecuteScoreboardActionForKeyDebouncedForm(TheKey, this, m_oScoreBannerScreen.FormWrapper)) {
				return;
			}
		}
		#endregion
		private MD.ScoreBanner.ScoreBannerConfig m_oScoreBannerConfig;
		internal void ScoreBannerUpdateVisible()
		{
			if (!m_Launched) {
				return;
			}
			ScoreBannerSetVisible(m_oOptions.ShowScoreBanner.Value);
		}
		/// <summary>
		/// Sets visibility directly, with no launch check. ScoreBannerUpdateVisible is the
		/// option-driven path.
		/// </summary>
		internal void ScoreBannerSetVisible(bool IsVisible)
		{
			m_oScoreBannerScreen.Visible = IsVisible;
		}
		internal void ReloadScoreBannerWindowState()
		{
			m_oScoreBannerScreen.ReloadWindowStateOptions();
		}
		/// <summary>
		/// Pushes banner options, logo pictures, the timeout count per game, and the top message
		/// and team names to the banner.
		/// </summary>
		internal void ApplyOptionsScoreBanner(ScoreboardOptions TheOptions)
		{
			MD.ScoreBanner.ScoreBannerScreen TheScoreBannerScreen = m_oScoreBannerScreen;

			TheScoreBannerScreen.Options = TheOptions.ScoreBanner;
			TheScoreBannerScreen.SetPictures(TheOptions.PictureScoreboardLogo.UseFilePath, TheOptions.Team1.Logo.UseFilePath, TheOptions.Team2.Logo.UseFilePath);
			TheScoreBannerScreen.SetTOLCount(TheOptions.TimeoutsPerGame.Value);
			TheScoreBannerScreen.SetText(TheOptions.TopDisplayContent.Message.Value, TheOptions.Team1.Name.Value, TheOptions.Team2.Name.Value);
		}
		private bool m_ClosingScoreBanner;
		#region Watchers
		private void m_oMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
		{
			m_oScoreBannerScreen.SetPeriodTime(NewData);
		}
		/// <summary>
		/// Spaces are removed from the shot clock text. Example: " 5" becomes "5".
		/// </summary>
		private void m_oShotClockTimeWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
		{
			m_oScoreBannerScreen.SetShotClockTime(Strings.Trim(NewData).Replace(" ", ""));
		}
		/// <summary>
		/// Each score or timeout change sends both teams' values, taking the other team's current
		/// value.
		/// </summary>
		private void m_oTeam1ScoreWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
		{
			m_oScoreBannerScreen.SetScores(NewData, m_oTeam2ScoreFormatter.Data);
		}
		private void m_oTeam1TolWatcher_DataChanged(GALRARIX.NumberComponents.NumberWatcher sender, GALRARIX.NumberComponents.NumberContainer.ValueChangedEventArgs NewData)
		{
			m_oScoreBannerScreen.SetTOLs(NewData.NewState.Value, m_oTeam2Tol.Value);
		}
		private void m_oTeam2ScoreWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
		{
			m_oScoreBannerScreen.SetScores(m_oTeam1ScoreFormatter.Data, NewData);
		}
		private void m_oTeam2TolWatcher_DataChanged(GALRARIX.NumberComponents.NumberWatcher sender, GALRARIX.NumberComponents.NumberContainer.ValueChangedEventArgs NewData)
		{
			m_oScoreBannerScreen.SetTOLs(m_oTeam1Tol.Value, NewData.NewState.Value);
		}
		private void m_oPeriodWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
		{
			m_oScoreBannerScreen.SetPeriod(NewData);
		}
		#endregion
		#endregion
		#region Data Output
		/// <summary>
		/// Builds the data-output object with team 1 as home and team 2 as guest. It holds scores,
		/// fouls, timeouts, bonuses, five on-court player slots per team, clocks with their running
		/// state, period, possession and the player foul display.
		/// </summary>
		private void m_oDataOutput_SportzcastDataNeeded(MD.DataOutput.DataOutput sender, MD.DataOutput.DataOutput.SportzcastDataNeededInfo EventInfo)
		{
			GALRARIX.Sportzcast.SportzcastScoreboardDataBasketball TheData = new GALRARIX.Sportzcast.SportzcastScoreboardDataBasketball();
			SportzcastPlayerStats[] SportzcastTeamPlayerStats;

			TheData.SetHomeTeamName(m_oOptions.Team1.Name.Value);
			TheData.SetHomeScore(m_oTeam1ScoreFormatter.Data);
			TheData.SetHomeFouls(m_oTeam1FoulsFormatter.Data);
			TheData.SetHomeTimeouts(m_oTeam1TolFormatter.Data);
			TheData.SetHomeBonus(m_oTeam1SingleBonus.Value);
			TheData.SetHomeDoubleBonus(m_oTeam1DoubleBonus.Value);
			SportzcastTeamPlayerStats = GetSportzcastTeamPlayerStats(m_oTeam1PlayerStatistics);
			TheData.SetHomePlayer1Stats(SportzcastTeamPlayerStats[0].PlayerNumber, SportzcastTeamPlayerStats[0].Fouls, "");
			TheData.SetHomePlayer2Stats(SportzcastTeamPlayerStats[1].PlayerNumber, SportzcastTeamPlayerStats[1].Fouls, "");
			TheData.SetHomePlayer3Stats(SportzcastTeamPlayerStats[2].PlayerNumber, SportzcastTeamPlayerStats[2].Fouls, "");
			TheData.SetHomePlayer4Stats(SportzcastTeamPlayerStats[3].PlayerNumber, SportzcastTeamPlayerStats[3].Fouls, "");
			TheData.SetHomePlayer5Stats(SportzcastTeamPlayerStats[4].PlayerNumber, SportzcastTeamPlayerStats[4].Fouls, "");
			TheData.SetGuestTeamName(m_oOptions.Team2.Name.Value);
			TheData.SetGuestScore(m_oTeam2ScoreFormatter.Data);
			TheData.SetGuestFouls(m_oTeam2FoulsFormatter.Data);
			TheData.SetGuestTimeouts(m_oTeam2TolFormatter.Data);
			TheData.SetGuestBonus(m_oTeam2SingleBonus.Value);
			TheData.SetGuestDoubleBonus(m_oTeam2DoubleBonus.Value);
			SportzcastTeamPlayerStats = GetSportzcastTeamPlayerStats(m_oTeam2PlayerStatistics);
			TheData.SetGuestPlayer1Stats(SportzcastTeamPlayerStats[0].PlayerNumber, SportzcastTeamPlayerStats[0].Fouls, "");
			TheData.SetGuestPlayer2Stats(SportzcastTeamPlayerStats[1].PlayerNumber, SportzcastTeamPlayerStats[1].Fouls, "");
			TheData.SetGuestPlayer3Stats(SportzcastTeamPlayerStats[2].PlayerNumber, SportzcastTeamPlayerStats[2].Fouls, "");
			TheData.SetGuestPlayer4Stats(SportzcastTeamPlayerStats[3].PlayerNumber, SportzcastTeamPlayerStats[3].Fouls, "");
			TheData.SetGuestPlayer5Stats(SportzcastTeamPlayerStats[4].PlayerNumber, SportzcastTeamPlayerStats[4].Fouls, "");
			TheData.SetClock(m_oPeriodTimeFormatter.Data, m_oPeriodTime.Running);
			TheData.SetShotClock(m_oShotClockTimeFormatterSportzcast.Data, m_oShotClockTime.Running);
			TheData.SetPeriod(m_oPeriodFormatterSportzcast.Data);
			TheData.SetHomePossession(m_oGamePossession.Data == MD.PossessionComponents.Possession.PossessionEnum.Team1);
			TheData.SetGuestPossession(m_oGamePossession.Data == MD.PossessionComponents.Possession.PossessionEnum.Team2);
			TheData.SetPlayerFouls(m_oPlayerNumber.Value, m_oPlayerFoulsFormatter.Data);
			EventInfo.Data = TheData;
		}

		#region Sportzcast Player Fouls
		/// <summary>
		/// Lists on-court players in the order exported and pads with blank entries up to five.
		/// Example: 3 on court gives 2 blanks, so indexes 0 to 4 are always valid for the caller.
		/// With more than five on court only the first five are used.
		/// </summary>
		private SportzcastPlayerStats[] GetSportzcastTeamPlayerStats(TeamPlayerStatistics PlayerStats)
		{
			List<SportzcastPlayerStats> Stats = new List<SportzcastPlayerStats>();
			TeamPlayerStatistics.PlayerWithStatistics[] PlayersWithStatistics;

			PlayersWithStatistics = PlayerStats.ExportPlayersWithStatistics();
			if (PlayersWithStatistics != null) {
				foreach (TeamPlayerStatistics.PlayerWithStatistics CurrentPlayerWithStats in PlayersWithStatistics) {
					if (!CurrentPlayerWithStats.OnCourt) {
						continue;
					}
					Stats.Add(new SportzcastPlayerStats(CurrentPlayerWithStats.Player.PlayerNumber.Value, Microsoft.VisualBasic.CompilerServices.Conversions.ToString(CurrentPlayerWithStats.Points), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(CurrentPlayerWithStats.Fouls)));
				}
			}
			//Create new entries for others up to 5
			for (int TheIndex = Stats.Count + 1; TheIndex <= 5; TheIndex++) {
				Stats.Add(new SportzcastPlayerStats("", "", ""));
			}
			return Stats.ToArray();
		}
		private class SportzcastPlayerStats
		{
			private string _PlayerNumber;
			private string _Points;
			private string _Fouls;
			public string PlayerNumber
			{
				get
				{
					return _PlayerNumber;
				}
				set
				{
					_PlayerNumber = value;
				}
			}
			public string Points
			{
				get
				{
					return _Points;
				}
				set
				{
					_Points = value;
				}
			}
			public string Fouls
			{
				get
				{
					return _Fouls;
				}
				set
				{
					_Fouls = value;
				}
			}
			public SportzcastPlayerStats(string PlayerNumber, string Points, string Fouls)
			{
				this.PlayerNumber = PlayerNumber;
				this.Points = Points;
				this.Fouls = Fouls;
			}
		}
		#endregion
		#endregion
		#region Watchable Strings
		#region Main Clock
		/// <summary>
		/// Points the main clock text at the formatted string of the selected source.
		/// </summary>
		private void SetMainClockFormattedSource(MainClockSourceOption SourceOption)
		{
			m_oMainClockFormatted.Source = SourceOption.Source;
		}
		#endregion
		#endregion
		#region Misc
		private MD.ScoreboardIntro.ScoreboardIntro m_oScoreboardIntro;
		#endregion

		#region New Readonly Property Changed Events
		#region Main Clock Sources
		/// <summary>
		/// Every flag that depends on the main clock source is refreshed after a source change.
		/// This includes the shot clock reset flag, which also needs period time to be shown.
		/// </summary>
		private void m_oMainClockSource_DataChanged(GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<MainClockSourceEnum> sender, MainClockSourceEnum NewData)
		{
			m_oCanStartStopMainClock.Update();
			m_oCanStartMainClock.Update();
			m_oCanStopMainClock.Update();
			m_oCanSetMainClock.Update();
			m_oCanResetMainClock.Update();
			m_oCanToggleTimeOfDay.Update();
			m_oCanResetShotClock.Update();
		}
		#endregion
		#endregion
		#region Options
		#region Scoreboard
		/// <summary>
		/// Options changed on this scoreboard are applied and also sent out. Options received from
		/// the network are only applied, in ScoreboardOptionsReceived.
		/// </summary>
		private void ScoreboardOptionsChangedByScoreboard()
		{
			ScoreboardOptionsChanged();
			ScoreboardOptionsSend();
		}
		protected override MD.OptionsModular.IBaseOptionStructure ScoreboardOptions
		{
			get {
				return m_oOptions;
			}
		}
		protected override void ScoreboardOptionsReceived()
		{
			ScoreboardOptionsChanged();
		}
		/// <summary>
		/// Applies the options to every component. Videos stop when disabled and the shot clock
		/// stops when disabled. The shot clock formatter's last argument is 1 with tenths shown and
		/// 0 without. Period direction and length come from the options, and the period formatter
		/// differs for counting up and down. Example: 4 regular periods gives a period max of 5.
		/// </summary>
		private void ScoreboardOptionsChanged()
		{
			m_oNoticeLogger.Options = m_oOptions.NoticeLogger;
			m_oDataOutput.Options = m_oOptions.DataOutput;
			m_oVideoPlayer.Options = m_oOptions.VideoPlayer;
			m_oVideoPlayerTokenContent.VideoPlayerOptions = m_oOptions.VideoPlayer;
			if (!m_oOptions.VideosEnabled.Value) {
				m_oVideoPlayer.StopPlayback();
			}
			m_oTeam1Name.Value = m_oOptions.Team1.Name.Value;
			m_oTeam2Name.Value = m_oOptions.Team2.Name.Value;
			m_oTeam1PlayerStatistics.Roster = m_oOptions.Team1.Roster;
			m_oTeam2PlayerStatistics.Roster = m_oOptions.Team2.Roster;
			UpdateBothTeamBonus();
			// Stopping goes through ShotClockSetRunning, and a stop is always applied.
			if (!m_oOptions.UseShotClock.Value) {
				ShotClockSetRunning(false);
			}
			m_oCanStartStopShotClock.Update();
			m_oCanStartShotClock.Update();
			m_oCanStopShotClock.Update();
			m_oCanResetShotClock.Update();
			m_oCanSetShotClock.Update();
			if (m_oOptions.ShowTenthsOfSecondOnShotClock.Value) {
				m_oShotClockTimeFormatter.Formatter = new GALRARIX.TimeComponents.TimeFormatterSeconds(1, m_oOptions.ShowTenthsOfSecondOnShotClockBelowTime.Value, 1);
			} else {
				m_oShotClockTimeFormatter.Formatter = new GALRARIX.TimeComponents.TimeFormatterSeconds(1, m_oOptions.ShowTenthsOfSecondOnShotClockBelowTime.Value, 0);
			}
			UpdateShotClockExpirationBorderShown();
			m_oPeriodTime.CountDirection = m_oOptions.PeriodClockDirection.Value;
			m_oPeriodTime.CountUpToTime = m_oOptions.TimePeriodLength.Value;
			if (m_oOptions.PeriodClockDirection.Value == GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Up) {
				m_oPeriodTimeFormatter.Formatter = new GALRARIX.TimeComponents.TimeFormatterMinutesSecondsDecimals(2, 0);
			} else {
				m_oPeriodTimeFormatter.Formatter = new GALRARIX.TimeComponents.TimeFormatterMinutesSecondsDecimals(2, 1);
			}
			m_oPeriod.Max = m_oOptions.NumberOfRegularPeriodsInGame.Value + 1;
			m_oPeriodFormatter.Formatter = new GALRARIX.NumberComponents.NumberFormatterPeriodWithOvertime(m_oOptions.NumberOfRegularPeriodsInGame.Value, m_oOptions.OvertimePeriodIndicator.Value);
			ApplyOptionsScoreBanner(m_oOptions);
			m_oScoreBannerKeyDebounce.Options = m_oOptions.KeyDebounce;
			ScoreBannerUpdateVisible();
			m_oPlayerFouledOut.Update();
			if (OptionsChanged != null) {
				OptionsChanged(this);
			}
		}
		#endregion
		#endregion
		#region Team 1
		/// <summary>
		/// Shared by both teams. It sets the player display through its controllers, so the
		/// fouled-out flag updates from the new fouls.
		/// </summary>
		private void TeamPlayerStatistics_PlayerFoulsChanged(TeamPlayerStatistics sender, string PlayerNumber, long PlayerFouls)
		{
			PlayerNumberController.SetValue(PlayerNumber);
			PlayerFoulsController.SetValue(PlayerFouls);
		}
		#endregion
		#region Bonus
		private void UpdateBothTeamBonus()
		{
			UpdateTeam1Bonus();
			UpdateTeam2Bonus();
		}
		private void UpdateTeam1Bonus()
		{
			UpdateTeamBonus(m_oTeam2Fouls, m_oTeam1SingleBonus, m_oTeam1DoubleBonus);
		}
		private void UpdateTeam2Bonus()
		{
			UpdateTeamBonus(m_oTeam1Fouls, m_oTeam2SingleBonus, m_oTeam2DoubleBonus);
		}
		/// <summary>
		/// Both flags are threshold checks on the opponent's fouls. Example: single at 7 and double
		/// at 10 with 8 opponent fouls gives single true and double false.
		/// </summary>
		private void UpdateTeamBonus(GALRARIX.NumberComponents.NumberContainer TeamFoulsContainer, GALRARIX.ScoreboardComponentsGeneric.SingleValueGeneric<bool> SingleBonus, GALRARIX.ScoreboardComponentsGeneric.SingleValueGeneric<bool> DoubleBonus)
		{
			SingleBonus.Value = TeamFoulsContainer.Value >= m_oOptions.FoulsForSingleBonus.Value;
			DoubleBonus.Value = TeamFoulsContainer.Value >= m_oOptions.FoulsForDoubleBonus.Value;
		}
		#endregion
	}
}
