using System.Collections.Generic;

namespace GALRARIX.LED
{
    /// <summary>
    /// A seven-segment number: Text right-aligned in as many cells as MaxValue has digits. It can
    /// also show a blank or a letter.
    /// </summary>
    internal class LEDNumber : LEDDisplay
    {
        private long m_lMaxValue = 99;

        public long MaxValue
        {
            get { return m_lMaxValue; }
            set { m_lMaxValue = value; Invalidate(); }
        }

        protected override List<KeyValuePair<Cell, int>> GetCells()
        {
            return GetDigitCells(m_lMaxValue, Text);
        }
    }
}
