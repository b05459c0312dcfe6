/*
 * Option object wrapping a penalty-length list, which is built from an optional default-list
 * delegate.
 */
using GALRARIX.OptionsModular;

namespace GALRARIX.PenaltyComponents
{
    internal class CommonPenaltyLengthOption : BaseOptionObject
    {

        public CommonPenaltyLengthOptionList PenaltyLengths;

        public CommonPenaltyLengthOption() : this(null)
        {
        }

        public CommonPenaltyLengthOption(CommonPenaltyLengthOptionList.GetDefaultListDelegate DefaultPenaltyLengthsDelegate)
        {

            // The parameterless constructor reaches here with a null delegate.
            PenaltyLengths = new CommonPenaltyLengthOptionList(DefaultPenaltyLengthsDelegate);

        }

    }
}
