/*
 * Typed read-only view of a possession source; all of its behaviour comes from ReadOnlyGeneric,
 * given that source.
 */
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.PossessionComponents
{
    public class PossessionReadOnly : ReadOnlyGeneric<Possession.PossessionEnum>
    {
        public PossessionReadOnly(ISourceGeneric<Possession.PossessionEnum> TheSource) : base(TheSource)
        {
        }
    }
}
