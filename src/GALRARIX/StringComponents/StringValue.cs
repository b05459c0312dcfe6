/*
 * Holds a scoreboard text value on top of SingleValueEnhancedGeneric. Each constructor and the
 * Value setter replace null with "", so readers of Value and of the read-only view get "" instead
 * of null. Its option form is a StringOption.
 */
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.StringComponents
{
    /// <summary>
    /// A scoreboard value that is a text. It is never null: null is stored as "".
    /// </summary>
    internal class StringValue : SingleValueEnhancedGeneric<string, BaseOptionValue<string>>, IStringSource
    {
        private StringReadOnly m_oReadOnly;

        public StringValue(string InitialValue) : base(InitialValue ?? "")
        {
        }

        public StringValue(string InitialValue, ScoreboardItemContainer TheScoreboardItemContainer, string TheName) : base(InitialValue ?? "", TheScoreboardItemContainer, TheName)
        {
        }

        public StringValue(string InitialValue, ScoreboardItemContainer TheScoreboardItemContainer, string TheName, ScoreboardItemFeatures EnabledScoreboardItemFeatures) : base(InitialValue ?? "", TheScoreboardItemContainer, TheName, EnabledScoreboardItemFeatures)
        {
        }

        public override string Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                base.Value = value ?? "";
            }
        }

        /// <summary>
        /// Created on the first call and reused after it, so every caller shares one read-only
        /// view. new hides the base method so that the view comes back typed as StringReadOnly.
        /// </summary>
        public new StringReadOnly AsReadOnly()
        {
            if (m_oReadOnly == null)
            {
                m_oReadOnly = new StringReadOnly(this);
            }
            return m_oReadOnly;
        }

        protected override BaseOptionValue<string> CreateOption(string DefaultValue)
        {
            return new StringOption(DefaultValue);
        }
    }
}
