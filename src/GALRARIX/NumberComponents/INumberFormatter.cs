/*
 * Turns a number and its cleared flag into display text.
 */
namespace GALRARIX.NumberComponents
{
    internal interface INumberFormatter
    {
        string Format(long TheValue, bool IsEmpty);
    }
}
