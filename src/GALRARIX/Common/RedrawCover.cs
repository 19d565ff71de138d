using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Holds back the target's layout and drawing while it is laid out again, then draws it once.
    /// </summary>
    internal class RedrawCover
    {
        private Control m_oTarget;
        private int m_iCovers;

        public RedrawCover(ref Control Target)
        {
            m_oTarget = Target;
        }

        public void Cover()
        {
            m_iCovers++;
            m_oTarget.SuspendLayout();
        }

        public void Uncover()
        {
            if (m_iCovers == 0)
                return;
            m_iCovers--;
            m_oTarget.ResumeLayout(true);
            if (m_iCovers == 0)
                m_oTarget.Invalidate(true);
        }
    }
}
