/*
 * Lets any enum type serve as a scoreboard item value, with the same three constructor forms as
 * the base, which they pass straight through. The constraints limit EnumType to enum types, and
 * CreateOption supplies an EnumOption of that same type for the base to wrap.
 */
using System;
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;

namespace GALRARIX.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A scoreboard value that is one of an enum's values.
    /// </summary>
    internal class EnumValueGeneric<EnumType> : SingleValueEnhancedGeneric<EnumType, EnumOption<EnumType>> where EnumType : struct, Enum
    {
        public EnumValueGeneric(EnumType InitialValue) : base(InitialValue)
        {
        }

        public EnumValueGeneric(EnumType InitialValue, ScoreboardItemContainer TheScoreboardItemContainer, string TheName) : base(InitialValue, TheScoreboardItemContainer, TheName)
        {
        }

        public EnumValueGeneric(EnumType InitialValue, ScoreboardItemContainer TheScoreboardItemContainer, string TheName, ScoreboardItemFeatures EnabledScoreboardItemFeatures) : base(InitialValue, TheScoreboardItemContainer, TheName, EnabledScoreboardItemFeatures)
        {
        }

        /// <summary>
        /// DefaultValue is the item's current value at the moment a state is built.
        /// </summary>
        protected override EnumOption<EnumType> CreateOption(EnumType DefaultValue)
        {
            return new EnumOption<EnumType>(DefaultValue);
        }
    }
}
