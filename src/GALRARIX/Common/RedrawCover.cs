using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Holds back the target's layout and drawing while it is laid out again, then draws it once.
    /// </summary>
    internal class RedrawCover
    {
        private Control m_oTarget;

        public RedrawCover(ref Control Target)
        {
            m_oTarget = Target;
        }

        public void Cover()
        {
            m_oTarget.SuspendLayout();
        }

        public void Uncover()
        {
            m_oTarget.ResumeLayout(true);
            m_oTarget.Invalidate(true);
        }
    }
}
