/*
 * Option list of penalty-length items; both constructors pass the default-list delegate, or null,
 * to the base list.
 */
namespace GALRARIX.PenaltyComponents
{
    internal class CommonPenaltyLengthOptionList : GALRARIX.OptionsModular.BaseOptionList<CommonPenaltyLengthOptionListItem>
    {

        public CommonPenaltyLengthOptionList() : this(null)
        {
        }

        public CommonPenaltyLengthOptionList(GetDefaultListDelegate DefaultListDelegate) : base(DefaultListDelegate)
        {
        }
    }
}
