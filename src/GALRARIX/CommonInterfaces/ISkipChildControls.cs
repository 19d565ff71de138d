namespace GALRARIX.CommonInterfaces
{
    /// <summary>
    /// Marks a control that lays out its own children: Stretch records and scales the control
    /// itself but does not go into its children.
    /// </summary>
    internal interface ISkipChildControls
    {
    }
}
