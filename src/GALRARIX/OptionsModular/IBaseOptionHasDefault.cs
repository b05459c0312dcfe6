/*
 * Lets an option or structure be reset to its default values.
 */
namespace GALRARIX.OptionsModular
{
    internal interface IBaseOptionHasDefault
    {
        void SetValueToDefault();
    }
}
