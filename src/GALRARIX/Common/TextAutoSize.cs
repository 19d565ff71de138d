using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Gives controls the largest font size at which their Text fits their client area. Where
    /// Individual is false the group shares the smallest of those sizes. It refits when a
    /// control's Text changes.
    /// </summary>
    internal class TextAutoSize
    {
        private bool m_bIndividual;
        private Control[] m_oControls;

        public TextAutoSize(bool Individual, Control[] Controls)
        {
            m_bIndividual = Individual;
            m_oControls = Controls;
            foreach (Control control in m_oControls)
                control.TextChanged += Control_TextChanged;
            RefreshFont();
        }

        private void Control_TextChanged(object sender, EventArgs e)
        {
            RefreshFont();
        }

        public void RefreshFont()
        {
            float[] sizes = new float[m_oControls.Length];
            for (int i = 0; i < m_oControls.Length; i++)
                sizes[i] = LargestFit(m_oControls[i]);
            float shared = sizes.Length == 0 ? 0 : sizes[0];
            foreach (float size in sizes)
                shared = Math.Min(shared, size);
            for (int i = 0; i < m_oControls.Length; i++)
            {
                Control control = m_oControls[i];
                float size = m_bIndividual ? sizes[i] : shared;
                if (control.Font.Size != size)
                    control.Font = new Font(control.Font.FontFamily, size, control.Font.Style, control.Font.Unit);
            }
        }

        /// <summary>
        /// A binary search, to a quarter, between 1 and the client height as a size.
        /// </summary>
        private static float LargestFit(Control Target)
        {
            Size area = Target.ClientSize;
            string text = string.IsNullOrEmpty(Target.Text) ? " " : Target.Text;
            float low = 1f;
            float high = Math.Max(1f, area.Height);
            while (high - low > 0.25f)
            {
                float middle = (low + high) / 2;
                using (Font font = new Font(Target.Font.FontFamily, middle, Target.Font.Style, Target.Font.Unit))
                {
                    Size needed = TextRenderer.MeasureText(text, font, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
                    if (needed.Width <= area.Width && needed.Height <= area.Height)
                        low = middle;
                    else
                        high = middle;
                }
            }
            return low;
        }
    }
}
