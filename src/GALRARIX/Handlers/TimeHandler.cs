using System;

namespace GALRARIX.Handlers
{
    /// <summary>
    /// Holds a time that several parts of a program share; TimeChanged tells them when it changes.
    /// </summary>
    internal class TimeHandler
    {
        public delegate void TimeChangedEventHandler(object sender, TimeSpan NewTime);
        public event TimeChangedEventHandler TimeChanged;

        private TimeSpan m_tTime;

        public virtual TimeSpan Time
        {
            get { return m_tTime; }
            set
            {
                if (value == m_tTime)
                    return;
                m_tTime = value;
                TimeChanged?.Invoke(this, m_tTime);
            }
        }
    }
}
