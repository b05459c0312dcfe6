namespace GALRARIX.CommonInterfaces
{
    /// <summary>
    /// Marks a control whose children arrange themselves: code that walks a form's controls to set
    /// properties, digit types or scaling does not walk into its children.
    /// </summary>
    internal interface ISkipChildControls
    {
    }
}
