/*
 * Formats a period number, showing the overtime indicator text for any period past the regular
 * count and the plain number otherwise.
 */
namespace GALRARIX.NumberComponents
{
    internal class NumberFormatterPeriodWithOvertime : INumberFormatter
    {
        //
        private int m_iNumberOfRegularPeriodsInGame;
        private string m_sOvertimePeriodIndicator;
        //
        public NumberFormatterPeriodWithOvertime(int NumberOfRegularPeriodsInGame, string OvertimePeriodIndicator)
        {
            m_iNumberOfRegularPeriodsInGame = NumberOfRegularPeriodsInGame;
            m_sOvertimePeriodIndicator = OvertimePeriodIndicator;
        }
        //
        public string Format(long TheValue, bool IsEmpty)
        {
            if (IsEmpty)
            {
                return "";
            }
            else if (TheValue > m_iNumberOfRegularPeriodsInGame)
            {
                return m_sOvertimePeriodIndicator;
            }
            else
            {
                return TheValue.ToString();
            }
        }
    }
}
