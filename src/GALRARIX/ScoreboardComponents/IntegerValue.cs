using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;

namespace GALRARIX.ScoreboardComponents
{
	/// <summary>
	/// A scoreboard value that is an integer.
	/// </summary>
	internal class IntegerValue : GALRARIX.ScoreboardComponentsGeneric.SingleValueEnhancedGeneric<int, BaseOptionValue<int>>
	{
		/// <summary>
		/// Constructs an <see cref="IntegerValue"/> scoreboard item that is not part of a container.
		/// </summary>
		public IntegerValue(int InitialValue)
			: base(InitialValue)
		{
		}
		
		/// <summary>
		/// Constructs an <see cref="IntegerValue"/> scoreboard item that is part of a container.
		/// </summary>
		public IntegerValue(int InitialValue, ScoreboardItemContainer TheScoreboardItemContainer, string TheName)
			: base(InitialValue, TheScoreboardItemContainer, TheName)
		{
		}
		
		/// <summary>
		/// Constructs an <see cref="IntegerValue"/> scoreboard item and specifies whether enhanced features are enabled.
		/// </summary>
		public IntegerValue(int InitialValue, ScoreboardItemContainer TheScoreboardItemContainer, string TheName,
		                    GALRARIX.ScoreboardComponentsGeneric.SingleValueEnhancedGeneric<int, BaseOptionValue<int>>.ScoreboardItemFeatures EnabledScoreboardItemFeatures)
			: base(InitialValue, TheScoreboardItemContainer, TheName, EnabledScoreboardItemFeatures)
		{
		}
		
		/// <summary>
		/// Creates a new option of type <see cref="BaseOptionValue{TValue}"/> to represent
		/// the value of <see cref="GALRARIX.ScoreboardComponentsGeneric.SingleValueEnhancedGeneric{TValue, TOption}.Value"/>.
		/// </summary>
		protected override BaseOptionValue<int> CreateOption(int DefaultValue)
		{
			// IntegerOption is the concrete BaseOptionValue<int> returned for this item. It is
			// constructed with the DefaultValue passed in.
			return new IntegerOption(DefaultValue);
		}
	}
}
