namespace GALRARIX.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A value worked out from others: Update asks the UpdateNeeded handler to set it again, and
    /// DataChanged follows only when the result differs. Call Update once after wiring the handler.
    /// </summary>
    internal class DependentSingleValueGeneric<ValueType> : SingleValueGeneric<ValueType>
    {
        public delegate void UpdateNeededEventHandler(DependentSingleValueGeneric<ValueType> sender);

        public event UpdateNeededEventHandler UpdateNeeded;

        public DependentSingleValueGeneric(ValueType InitialValue) : base(InitialValue)
        {
        }

        public void Update()
        {
            UpdateNeededEventHandler TheEvent = UpdateNeeded;
            if (TheEvent != null)
            {
                TheEvent(this);
            }
        }
    }
}
