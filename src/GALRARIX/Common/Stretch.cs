using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using GALRARIX.CommonInterfaces;

namespace GALRARIX.Common
{
    /// <summary>
    /// Records the bounds and font sizes of a control's children against its client size, and
    /// later sets them again scaled to its current client size.
    /// </summary>
    internal class Stretch
    {
        private class ControlProps
        {
            public Rectangle Bounds;
            public float FontSize;
            public Dictionary<SimpleShape, Rectangle> Shapes;
        }

        private Control m_oTarget;
        private Collection m_oExclude;
        private Size m_oRecordedSize;
        private readonly Dictionary<Control, ControlProps> m_oProps = new Dictionary<Control, ControlProps>();

        public Stretch(ref Control Target, ref Collection Exclude)
        {
            m_oTarget = Target;
            m_oExclude = Exclude;
        }

        /// <summary>
        /// Goes through the children recursively, but not into ISkipChildControls controls, and
        /// leaves out the controls in Exclude.
        /// </summary>
        public void RecordProps()
        {
            m_oProps.Clear();
            m_oRecordedSize = m_oTarget.ClientSize;
            RecordChildren(m_oTarget);
        }

        private void RecordChildren(Control Parent)
        {
            foreach (Control child in Parent.Controls)
            {
                if (m_oExclude != null && m_oExclude.Contains(child.Name))
                    continue;
                ControlProps props = new ControlProps { Bounds = child.Bounds, FontSize = child.Font.Size };
                ShapeContainer container = child as ShapeContainer;
                if (container != null)
                {
                    props.Shapes = new Dictionary<SimpleShape, Rectangle>();
                    foreach (Shape shape in container.Shapes)
                        if (shape is SimpleShape)
                            props.Shapes[(SimpleShape)shape] = ((SimpleShape)shape).Bounds;
                }
                m_oProps[child] = props;
                if (!(child is ISkipChildControls))
                    RecordChildren(child);
            }
        }

        /// <summary>
        /// Sets the recorded controls in Controls (null: all of them) to their recorded bounds
        /// and font sizes scaled to the target's current client size; fonts by the smaller of
        /// the two factors.
        /// </summary>
        public void StretchProps(ref Collection Controls)
        {
            if (m_oRecordedSize.Width == 0 || m_oRecordedSize.Height == 0)
                return;
            float fx = (float)m_oTarget.ClientSize.Width / m_oRecordedSize.Width;
            float fy = (float)m_oTarget.ClientSize.Height / m_oRecordedSize.Height;
            if (fx <= 0 || fy <= 0)
                return;
            float ff = Math.Min(fx, fy);
            foreach (KeyValuePair<Control, ControlProps> item in m_oProps)
            {
                Control control = item.Key;
                ControlProps props = item.Value;
                if (Controls != null && !Controls.Contains(control.Name))
                    continue;
                control.Bounds = new Rectangle((int)Math.Round(props.Bounds.X * fx), (int)Math.Round(props.Bounds.Y * fy),
                    (int)Math.Round(props.Bounds.Width * fx), (int)Math.Round(props.Bounds.Height * fy));
                control.Font = new Font(control.Font.FontFamily, Math.Max(1f, props.FontSize * ff), control.Font.Style, control.Font.Unit);
                if (props.Shapes != null)
                {
                    foreach (KeyValuePair<SimpleShape, Rectangle> shape in props.Shapes)
                        shape.Key.Bounds = shape.Value;
                    ShapeContainer container = (ShapeContainer)control;
                    CommonFunctions.ScaleShapes(ref container, new SizeF(fx, fy), BoundsSpecified.All);
                }
            }
        }
    }
}
