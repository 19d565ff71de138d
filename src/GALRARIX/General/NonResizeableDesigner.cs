using System.Windows.Forms.Design;

namespace GALRARIX.General
{
    /// <summary>
    /// Design-time designer for controls that size themselves: they can be moved but show no
    /// sizing grips.
    /// </summary>
    internal class NonResizeableDesigner : ControlDesigner
    {
        public override SelectionRules SelectionRules
        {
            get { return SelectionRules.Moveable | SelectionRules.Visible; }
        }
    }
}
