using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// A frame in BackColor that sits behind the selected element, Thickness pixels wide on each
    /// side; where Thickness is 0, ThicknessProportion times a twentieth of the element's shorter
    /// side.
    /// </summary>
    internal class Highlight : Control
    {
        private Control m_oElement;

        public Highlight()
        {
            Visible = false;
        }

        public bool HideHighlight { get; set; }
        public long Thickness { get; set; }
        public float ThicknessProportion { get; set; }

        /// <summary>
        /// The element the frame is around, or null.
        /// </summary>
        public Control Element
        {
            get { return m_oElement; }
        }

        /// <summary>
        /// Puts the frame around Element and shows it, unless HideHighlight or KeepHidden is
        /// set; null hides it.
        /// </summary>
        public void SelectedElement(Control Element, bool KeepHidden)
        {
            m_oElement = Element;
            if (Element == null || Element.Parent == null)
            {
                Visible = false;
                return;
            }
            int frame = (int)Thickness;
            if (frame == 0)
                frame = Math.Max(1, (int)Math.Round(ThicknessProportion * Math.Min(Element.Width, Element.Height) / 20f));
            Control.ControlCollection siblings = Element.Parent.Controls;
            if (Parent != Element.Parent)
                siblings.Add(this);
            // Taken out from in front of Element, the frame moves Element up one place.
            int index = siblings.GetChildIndex(Element);
            siblings.SetChildIndex(this, siblings.GetChildIndex(this) < index ? index : index + 1);
            Bounds = Rectangle.Inflate(Element.Bounds, frame, frame);
            Visible = !(HideHighlight || KeepHidden);
        }

        public void SelectNothing()
        {
            SelectedElement(null, false);
        }
    }
}
