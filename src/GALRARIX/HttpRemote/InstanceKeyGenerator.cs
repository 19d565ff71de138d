namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// Hands out the keys 1, 2, 3, … that tie the boxes and buttons of one rendering together.
    /// </summary>
    internal class InstanceKeyGenerator
    {
        private int m_iLastKey;

        public int NextKey()
        {
            m_iLastKey++;
            return m_iLastKey;
        }
    }
}
