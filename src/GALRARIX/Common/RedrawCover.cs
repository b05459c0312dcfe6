using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Holds back the target's layout while many properties change, and lays it out and repaints
    /// it once when the last Cover is matched by its Uncover. Calls nest.
    /// </summary>
    internal class RedrawCover
    {
        private readonly Control m_oTarget;
        private long m_lCoverCount;

        public RedrawCover(Control Target)
        {
            m_oTarget = Target;
        }

        public void Cover()
        {
            m_lCoverCount++;
            if (m_lCoverCount == 1)
            {
                m_oTarget.SuspendLayout();
            }
        }

        public void Uncover()
        {
            if (m_lCoverCount == 0)
            {
                return;
            }
            m_lCoverCount--;
            if (m_lCoverCount == 0)
            {
                m_oTarget.ResumeLayout(true);
                m_oTarget.Invalidate(true);
                m_oTarget.Update();
            }
        }
    }
}
