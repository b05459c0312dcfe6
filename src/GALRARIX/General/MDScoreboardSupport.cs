// Named by ProfileScreenSelector.cs and ProfileScreenListCallbacks.cs; what they take from it now
// stands under GALRARIX.General.
namespace MDScoreboardSupport
{
}
