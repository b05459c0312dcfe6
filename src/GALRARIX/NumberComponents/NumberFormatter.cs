/*
 * Formats one long value and its empty flag into a string through a single INumberFormatter,
 * caching both in m_lValue and m_IsEmpty. The cache is filled from constructor arguments, from the
 * Value, IsEmpty and SetValueAndIsEmpty setters, or from an attached INumberSource whose
 * ValueChanged event is hooked whenever m_oSource is assigned. Every setter and the source handler
 * then call FormatCachedValue, and GetFormattedValueFromCachedInfo turns the cached pair into
 * text. The data output state reports that text as one string option.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic;
using GALRARIX.Scoreboard;
using System.Runtime.CompilerServices;


namespace GALRARIX.NumberComponents {
	// This spared source uses only one formatter to format the number.

	internal partial class NumberFormatter : GALRARIX.FormatterComponentsGeneric.FormatterSourceBase<INumberSource, INumberFormatter> {

		// Keep cached number source data
		protected override INumberSource m_oSource {
			get { return base.m_oSource; }
			// The handler is a new delegate on each call, but removing it from the old source
			// still detaches the earlier subscription, because delegates compare equal by target
			// and method. The old source is detached before the new one is stored, so a replaced
			// source stops updating this formatter. Synchronized locks on this instance, so two
			// assignments cannot interleave their unsubscribe and subscribe steps.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				INumberSource.ValueChangedEventHandler oValueChangedHandler = new INumberSource.ValueChangedEventHandler(m_oSource_ValueChanged);

				if (base.m_oSource != null) {
					base.m_oSource.ValueChanged -= oValueChangedHandler;
				}

				base.m_oSource = value;

				if (base.m_oSource != null) {
					base.m_oSource.ValueChanged += oValueChangedHandler;
				}
			}
		}


		public NumberFormatter() : base() {
		}

		public NumberFormatter(INumberSource TheSource) : this(null, TheSource) {
		}

		public NumberFormatter(INumberSource TheSource, ScoreboardItemContainer TheScoreboardItemContainer, string TheDataOutputName) : this(null, TheSource, TheScoreboardItemContainer, TheDataOutputName) {
		}

		public NumberFormatter(INumberFormatter TheFormatter) : this(TheFormatter, null) {
		}

		public NumberFormatter(INumberFormatter TheFormatter, ScoreboardItemContainer TheScoreboardItemContainer, string TheDataOutputName) : this(TheFormatter, null, TheScoreboardItemContainer, TheDataOutputName) {
		}

		public NumberFormatter(INumberFormatter TheFormatter, INumberSource TheSource) : this(TheFormatter, TheSource, null, null) {
		}

		public NumberFormatter(INumberFormatter TheFormatter, INumberSource TheSource, ScoreboardItemContainer TheScoreboardItemContainer, string TheDataOutputName) : base(TheFormatter, TheSource, TheScoreboardItemContainer, TheDataOutputName) {
		}

		public NumberFormatter(long TheValue, bool TheIsEmpty) : this(null, TheValue, TheIsEmpty) {
		}

		public NumberFormatter(INumberFormatter TheFormatter, long TheValue, bool TheIsEmpty) : this(TheFormatter, TheValue, TheIsEmpty, null, null) {
		}

		public NumberFormatter(INumberFormatter TheFormatter, long TheValue, bool TheIsEmpty, ScoreboardItemContainer TheScoreboardItemContainer, string TheDataOutputName) : base(TheFormatter, TheScoreboardItemContainer, TheDataOutputName) {
			// This constructor takes no source: the cache is seeded straight from the arguments
			// and formatted at once, so the text matches the value from construction on.
			m_lValue = TheValue;
			m_IsEmpty = TheIsEmpty;

			this.FormatCachedValue();
		}

		public long Value {
			get { return m_lValue; }
			set {
				// There is no equality check, so every assignment reformats, even when the value
				// is unchanged.
				m_lValue = value;
				this.FormatCachedValue();
			}
		}

		public bool IsEmpty {
			get { return m_IsEmpty; }
			set {
				m_IsEmpty = value;
				this.FormatCachedValue();
			}
		}

		public string FormatValue(long TheValue, bool TheIsEmpty) {
			// With no formatter, any value, empty or not, formats to an empty string instead of
			// failing.
			if (m_oFormatter == null) {
				return "";
			} else {
				return m_oFormatter.Format(TheValue, TheIsEmpty);
			}
		}

		public void SetValueAndIsEmpty(long TheValue, bool TheIsEmpty) {
			this.UseNewValueAndIsEmpty(TheValue, TheIsEmpty);
		}

		private void m_oSource_ValueChanged(INumberSource sender, NumberContainer.ValueChangedEventArgs e) {
			this.UseNewValueAndIsEmpty(e.NewState.Value, e.NewState.IsEmpty);
		}

		private void UseNewValueAndIsEmpty(long TheValue, bool TheIsEmpty) {
			// SetValueAndIsEmpty and the source handler both come through here, so the value and
			// the flag are stored together before a single reformat.
			m_lValue = TheValue;
			m_IsEmpty = TheIsEmpty;

			this.FormatCachedValue();
		}

		// Turns m_lValue into a string using m_oFormatter.
		protected override string GetFormattedValueFromCachedInfo() {
			return this.FormatValue(m_lValue, m_IsEmpty);
		}

		// Caches the data from the source.
		protected override void CacheSourceInfo() {
			// With no source, the cached value and flag keep whatever they held before.
			if (m_oSource != null) {
				m_lValue = m_oSource.Value;
				m_IsEmpty = m_oSource.IsEmpty;
			}
		}


		// String value
		private partial class DataOutputState : GALRARIX.OptionsModular.BaseOptionObject {
			public DataOutputState() {
				this.Value = new GALRARIX.OptionsModular.StringOption();
			}
		}

		override protected GALRARIX.OptionsModular.BaseOptionObject IScoreboardDataOutputItem_State {
			get {
				// Each read builds a new state object holding the current formatted text, so
				// changing that object does not change this formatter.
				NumberFormatter.DataOutputState myState = new NumberFormatter.DataOutputState();

				myState.Value.Value = this.Data;

				return myState;
			}
		}
	}

}
