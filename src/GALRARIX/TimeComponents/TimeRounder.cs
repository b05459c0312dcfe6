/*
 * Declares an empty internal class with only a parameterless constructor.
 */
using GALRARIX.Timing;

namespace GALRARIX.TimeComponents
{
    internal class TimeRounder
    {
        public TimeRounder()
        {
        }
    }
}
