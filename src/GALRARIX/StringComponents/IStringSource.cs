using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.StringComponents
{
    /// <summary>
    /// A text that can be read and watched, such as a formatted score or clock.
    /// </summary>
    public interface IStringSource : ISourceGeneric<string>
    {
    }
}
