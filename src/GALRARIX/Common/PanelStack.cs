using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// A stack of panels of which only CurrentPanel shows.
    /// </summary>
    internal class PanelStack : Panel
    {
        private PanelStackPanel m_oCurrentPanel;
        private PanelStackPanel[] m_oPanels = new PanelStackPanel[0];

        public PanelStackPanel CurrentPanel
        {
            get { return m_oCurrentPanel; }
            set
            {
                m_oCurrentPanel = value;
                UpdatePanels();
            }
        }

        /// <summary>
        /// The designer sets CurrentPanel first, so setting the panels shows it too.
        /// </summary>
        public PanelStackPanel[] Panels
        {
            get { return m_oPanels; }
            set
            {
                m_oPanels = value ?? new PanelStackPanel[0];
                UpdatePanels();
            }
        }

        private void UpdatePanels()
        {
            foreach (PanelStackPanel panel in m_oPanels)
                panel.Visible = ReferenceEquals(panel, m_oCurrentPanel);
        }
    }

    internal class PanelStackPanel : Panel
    {
        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }
    }
}
