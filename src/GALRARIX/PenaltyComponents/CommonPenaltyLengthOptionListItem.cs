/*
 * One penalty-length list entry, whose option value starts at one minute.
 */
using System;
using GALRARIX.OptionsModular;

namespace GALRARIX.PenaltyComponents
{
    internal class CommonPenaltyLengthOptionListItem : BaseOptionObject
    {

        public TimeSpanOption PenaltyLength = new TimeSpanOption(new TimeSpan(0, 1, 0));

    }
}
