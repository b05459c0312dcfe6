/*
 * An enum option over the clock's count direction, stored by name.
 */
namespace GALRARIX.OptionsModular
{
    internal class ClockDirectionOption : EnumOption<GALRARIX.Timing.TimeKeeper.CountDirectionEnum>
    {
        public ClockDirectionOption(GALRARIX.Timing.TimeKeeper.CountDirectionEnum DefaultValue) : base(DefaultValue)
        {
        }
    }
}
