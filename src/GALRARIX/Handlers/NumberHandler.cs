namespace GALRARIX.Handlers
{
    /// <summary>
    /// Holds a number, as text, that several parts of a program share; ValueChanged tells them
    /// when it changes.
    /// </summary>
    internal class NumberHandler
    {
        public delegate void ValueChangedEventHandler(object sender, string NewValue);
        public event ValueChangedEventHandler ValueChanged;

        private string m_sValue = "0";

        public virtual string Value
        {
            get { return m_sValue; }
            set
            {
                if (value == m_sValue)
                    return;
                m_sValue = value;
                ValueChanged?.Invoke(this, m_sValue);
            }
        }
    }
}
