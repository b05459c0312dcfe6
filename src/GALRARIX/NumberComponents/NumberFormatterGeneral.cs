/*
 * Turns a number into display text: empty gives an empty string, anything else the plain ToString
 * result.
 */
namespace GALRARIX.NumberComponents
{
    internal class NumberFormatterGeneral : INumberFormatter
    {
        //
        public NumberFormatterGeneral()
        {
        }
        //
        public string Format(long TheValue, bool IsEmpty)
        {
            if (IsEmpty)
            {
                return "";
            }
            else
            {
                return TheValue.ToString();
            }
        }
    }
}
