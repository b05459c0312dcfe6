/*
 * Formats a clock reading (time span, count direction and empty flag) into text through a single
 * ITimeFormatter, and also caches a running flag. Values come from constructor arguments, the
 * property setters, SetData, or four events of an attached IClockSource that are hooked whenever
 * m_oSource is assigned; each path writes the cached fields and then calls FormatCachedValue.
 * Direction and running changes raise the data output state-changed notification whether they come
 * from the setters or from the source. The IsEmpty setter raises it too, but time ticks and the
 * source's empty-flag event only reformat. The state object reports the formatted time with spaces
 * removed, the running flag, and the direction as "Up" or "Down".
 */
using System;
using Microsoft.VisualBasic;
using GALRARIX.Scoreboard;
using static GALRARIX.Timing.TimeKeeper;
using GALRARIX.OptionsModular;
using System.Runtime.CompilerServices;


namespace GALRARIX.TimeComponents {
	// This uses only one formatter
	internal partial class TimeFormatter : GALRARIX.FormatterComponentsGeneric.FormatterSourceBase<IClockSource, ITimeFormatter> {

		// Keep cached clock source data
		protected override IClockSource m_oSource {
			get { return base.m_oSource; }
			// Each handler is a new delegate, but removal still matches the earlier subscription,
			// because delegates compare equal by target and method. All four events are detached
			// from the old source before the new one is stored, and Synchronized locks on this
			// instance so two assignments cannot interleave.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				IClockSource.IsEmptyChangedEventHandler oIsEmptyChangedHandler = new IClockSource.IsEmptyChangedEventHandler(m_oSource_IsEmptyChanged);
				IClockSource.CountDirectionChangedEventHandler oCountDirectionChangedHandler = new IClockSource.CountDirectionChangedEventHandler(m_oSource_CountDirectionChanged);
				IClockSource.TimeTickedEventHandler oTimeTickedHandler = new IClockSource.TimeTickedEventHandler(m_oSource_TimeTicked);
				IClockSource.RunningChangedEventHandler oRunningChangedHandler = new IClockSource.RunningChangedEventHandler(m_oSource_RunningChanged);

				if (base.m_oSource != null) {
					base.m_oSource.IsEmptyChanged -= oIsEmptyChangedHandler;
					base.m_oSource.CountDirectionChanged -= oCountDirectionChangedHandler;
					base.m_oSource.TimeTicked -= oTimeTickedHandler;
					base.m_oSource.RunningChanged -= oRunningChangedHandler;
				}

				base.m_oSource = value;

				if (base.m_oSource != null) {
					base.m_oSource.IsEmptyChanged += oIsEmptyChangedHandler;
					base.m_oSource.CountDirectionChanged += oCountDirectionChangedHandler;
					base.m_oSource.TimeTicked += oTimeTickedHandler;
					base.m_oSource.RunningChanged += oRunningChangedHandler;
				}
			}
		}


		public TimeFormatter() : base() {
		}

		public TimeFormatter(IClockSource TheSource) : base(TheSource) {
		}

		public TimeFormatter(IClockSource TheSource, ScoreboardItemContainer TheScoreboardItemContainer, string TheDataOutputName) : base(TheSource, TheScoreboardItemContainer, TheDataOutputName) {
		}

		public TimeFormatter(ITimeFormatter TheFormatter) : base(TheFormatter) {
		}

		public TimeFormatter(ITimeFormatter TheFormatter, ScoreboardItemContainer TheScoreboardItemContainer, string TheDataOutputName) : base(TheFormatter, TheScoreboardItemContainer, TheDataOutputName) {
		}

		public TimeFormatter(ITimeFormatter TheFormatter, IClockSource TheSource) : base(TheFormatter, TheSource) {
		}

		public TimeFormatter(ITimeFormatter TheFormatter, IClockSource TheSource, ScoreboardItemContainer TheScoreboardItemContainer, string TheDataOutputName) : base(TheFormatter, TheSource, TheScoreboardItemContainer, TheDataOutputName) {
		}

		public TimeFormatter(TimeSpan TheTime, CountDirectionEnum TheCountDirection, bool TheRunning, bool TheIsEmpty) : this(null, TheTime, TheCountDirection, TheRunning, TheIsEmpty) {
		}

		public TimeFormatter(TimeSpan TheTime, CountDirectionEnum TheCountDirection, bool TheRunning, bool TheIsEmpty, ScoreboardItemContainer TheScoreboardItemContainer, string TheDataOutputName) : this(null, TheTime, TheCountDirection, TheRunning, TheIsEmpty, TheScoreboardItemContainer, TheDataOutputName) {
		}

		public TimeFormatter(ITimeFormatter TheFormatter, TimeSpan TheTime, CountDirectionEnum TheCountDirection, bool TheRunning, bool TheIsEmpty) : this(TheFormatter, TheTime, TheCountDirection, TheRunning, TheIsEmpty, null, null) {
		}

		public TimeFormatter(ITimeFormatter TheFormatter, TimeSpan TheTime, CountDirectionEnum TheCountDirection, bool TheRunning, bool TheIsEmpty, ScoreboardItemContainer TheScoreboardItemContainer, string TheDataOutputName) : base(TheFormatter, TheScoreboardItemContainer, TheDataOutputName) {
			// This constructor takes no source: the four cached fields come from the arguments and
			// are formatted at once.
			m_oTime = TheTime;
			m_lCountDirection = TheCountDirection;
			m_Running = TheRunning;
			m_IsEmpty = TheIsEmpty;

			this.FormatCachedValue();
		}

		public TimeSpan Time {
			get { return m_oTime; }
			// Unlike the other setters, this one has no equality check and raises no state-changed
			// notification; it only reformats.
			set {
				m_oTime = value;
				this.FormatCachedValue();
			}
		}

		public CountDirectionEnum CountDirection {
			get { return m_lCountDirection; }
			set {
				// Returning early on an unchanged value skips both the notification and the
				// reformat; for example, setting Up while already Up does nothing.
				if (value == m_lCountDirection) {
					return;
				}

				m_lCountDirection = value;
				this.Raise_IScoreboardDataOutputItem_StateChanged();
				this.FormatCachedValue();
			}
		}

		public bool Running {
			get { return m_Running; }
			set {
				if (value == m_Running) {
					return;
				}

				m_Running = value;
				this.Raise_IScoreboardDataOutputItem_StateChanged();
				this.FormatCachedValue();
			}
		}

		public bool IsEmpty {
			get { return m_IsEmpty; }
			set {
				// The same early return applies, so a notification is raised only when the flag
				// actually flips.
				if (value == m_IsEmpty) {
					return;
				}

				m_IsEmpty = value;
				this.Raise_IScoreboardDataOutputItem_StateChanged();
				this.FormatCachedValue();
			}
		}

		public string FormatTime(TimeSpan TheTime, CountDirectionEnum TheCountDirection, bool TheIsEmpty) {
			// Running is never passed to the formatter, so it cannot change the text. With no
			// formatter, the result is an empty string.
			if (m_oFormatter == null) {
				return "";
			} else {
				return m_oFormatter.Format(TheTime, TheCountDirection, TheIsEmpty);
			}
		}

		public void SetData(TimeSpan TheTime, CountDirectionEnum TheCountDirection, bool TheRunning, bool TheIsEmpty) {
			// The notification is raised even when none of the four values changed, because
			// UseNewData does no change check.
			this.UseNewData(TheTime, TheCountDirection, TheRunning, TheIsEmpty);
			this.Raise_IScoreboardDataOutputItem_StateChanged();
		}

		private void m_oSource_TimeTicked(IClockSource source, TimeSpan NewTime, CountDirectionEnum TheCountDirection, bool TheRunning) {
			// A tick carries the time, direction and running flag but no empty flag, so the cached
			// IsEmpty is kept. No notification is raised here.
			this.UseNewData(NewTime, TheCountDirection, TheRunning, this.IsEmpty);
		}

		private void m_oSource_CountDirectionChanged(IClockSource sender, CountDirectionEnum NewCountDirection) {
			// The getters only read the cached fields back. UseNewData writes the fields directly,
			// bypassing the setters' equality checks and notifications, so the notification is
			// raised explicitly on the next line.
			this.UseNewData(this.Time, NewCountDirection, this.Running, this.IsEmpty);
			this.Raise_IScoreboardDataOutputItem_StateChanged();
		}

		private void m_oSource_RunningChanged(IClockSource sender, bool NewRunning) {
			this.UseNewData(this.Time, this.CountDirection, NewRunning, this.IsEmpty);
			this.Raise_IScoreboardDataOutputItem_StateChanged();
		}

		private void m_oSource_IsEmptyChanged(IClockSource sender, bool NewIsEmpty) {
			// An empty-flag change from the source reformats but raises no notification, unlike
			// the IsEmpty setter.
			this.UseNewData(this.Time, this.CountDirection, this.Running, NewIsEmpty);
		}

		private void UseNewData(TimeSpan TheTime, CountDirectionEnum TheCountDirection, bool TheRunning, bool TheIsEmpty) {
			m_oTime = TheTime;
			m_lCountDirection = TheCountDirection;
			m_Running = TheRunning;
			m_IsEmpty = TheIsEmpty;

			this.FormatCachedValue();
		}

		protected override string GetFormattedValueFromCachedInfo() {
			return this.FormatTime(m_oTime, m_lCountDirection, m_IsEmpty);
		}

		protected override void CacheSourceInfo() {
			// The fields are copied and the notification raised only when a source is attached;
			// with none, the cache keeps its old values. The time is read from LastTickTime.
			if (m_oSource != null) {
				m_oTime = m_oSource.LastTickTime;
				m_lCountDirection = m_oSource.CountDirection;
				m_Running = m_oSource.Running;
				m_IsEmpty = m_oSource.IsEmpty;

				this.Raise_IScoreboardDataOutputItem_StateChanged();
			}
		}


		// Time Running Direction
		private partial class DataOutputState : GALRARIX.OptionsModular.BaseOptionObject {
			public DataOutputState() {
				this.CurrentTime = new GALRARIX.OptionsModular.StringOption();
				this.Running = new GALRARIX.OptionsModular.BooleanOption(false);
				this.Direction = new GALRARIX.OptionsModular.StringOption();
			}
		}

		override protected GALRARIX.OptionsModular.BaseOptionObject IScoreboardDataOutputItem_State {
			get {
				TimeFormatter.DataOutputState myState = new TimeFormatter.DataOutputState();

				// Trimming and then removing every space turns " 12 : 30 " into "12:30".
				myState.CurrentTime.Value = Strings.Trim(Data).Replace(" ", "");
				myState.Running.Value = Running;

				// Any direction other than Up is reported as "Down".
				if (CountDirection == GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Up) {
					myState.Direction.Value = "Up";
				} else {
					myState.Direction.Value = "Down";
				}

				return myState;
			}
		}
	}
}
