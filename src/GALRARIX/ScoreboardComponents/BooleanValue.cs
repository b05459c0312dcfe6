/*
 * Supplies SingleValueEnhancedGeneric with a true-or-false value. The three constructors pass
 * straight to the base, and CreateOption gives the BooleanOption that the base wraps when it
 * builds its saved and output states.
 */
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;

namespace GALRARIX.ScoreboardComponents
{
    /// <summary>
    /// A scoreboard value that is true or false.
    /// </summary>
    internal class BooleanValue : GALRARIX.ScoreboardComponentsGeneric.SingleValueEnhancedGeneric<bool, BaseOptionValue<bool>>
    {
        /// <summary>
        /// Chains to the base with no container and an empty name, so this value is not registered.
        /// </summary>
        public BooleanValue(bool InitialValue) : base(InitialValue)
        {
        }

        public BooleanValue(bool InitialValue, ScoreboardItemContainer TheScoreboardItemContainer, string TheName) : base(InitialValue, TheScoreboardItemContainer, TheName)
        {
        }

        public BooleanValue(bool InitialValue, ScoreboardItemContainer TheScoreboardItemContainer, string TheName, ScoreboardItemFeatures EnabledScoreboardItemFeatures) : base(InitialValue, TheScoreboardItemContainer, TheName, EnabledScoreboardItemFeatures)
        {
        }

        protected override BaseOptionValue<bool> CreateOption(bool DefaultValue)
        {
            return new BooleanOption(DefaultValue);
        }
    }
}
