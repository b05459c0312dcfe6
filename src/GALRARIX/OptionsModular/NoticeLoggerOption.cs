namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Settings of the notice log; none are read yet.
    /// </summary>
    internal class NoticeLoggerOption : BaseOptionObject
    {
    }
}
