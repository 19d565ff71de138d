using System;

namespace GALRARIX.Handlers
{
    /// <summary>
    /// A time kept in whole seconds, such as a shot clock: the part of a second is dropped.
    /// </summary>
    internal class SecondsHandler : TimeHandler
    {
        public override TimeSpan Time
        {
            get { return base.Time; }
            set { base.Time = TimeSpan.FromSeconds(Math.Floor(value.TotalSeconds)); }
        }
    }
}
