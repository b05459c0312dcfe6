/*
 * The controller side of a number: NumberHandler calls SetValue, ChangeValue and ClearValue on it
 * after raising its own events.
 */
namespace GALRARIX.NumberComponents
{
    /// <summary>
    /// Changes a number within its limits.
    /// </summary>
    public interface INumberController
    {
        void ChangeValue(long TheChangeAmount);

        void SetValue(long TheValue);

        void ClearValue();

        bool CanSetToValue(long TheValue);

        bool CanChangeByAmount(long TheAmount);

        NumberGeneral.PushIntoLimitsResult PushChangeAmountIntoLimits(long TheChangeAmount);
    }
}
