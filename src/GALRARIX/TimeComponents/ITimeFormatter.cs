using System;
using static GALRARIX.Timing.TimeKeeper;

namespace GALRARIX.TimeComponents
{
    /// <summary>
    /// Turns a clock time into the text shown. Counting down, a time is rounded up to the unit
    /// shown, so zero shows only when the time is up; counting up it is cut down. An empty clock
    /// gives "".
    /// </summary>
    internal interface ITimeFormatter
    {
        string Format(TimeSpan TheTime, CountDirectionEnum TheCountDirection, bool TheIsEmpty);
    }
}
