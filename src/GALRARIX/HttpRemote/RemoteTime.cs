/*
 * Represents a remotely settable time value identified by a field name. ProcessCommand decodes a
 * JSON command, ignores it unless its Field matches this instance, and on a SET action turns the
 * Value into a TimeSpan, raises SetTime, then writes the time into the TimeHandler or
 * SecondsHandler given at construction, wrapping that write in SettingValue notifications. It also
 * hands out instance keys for rendered entry fields and builds RemoteTimeEntryField objects bound
 * to itself.
 */
using System;
using System.Web;
using GALRARIX.Handlers;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;

namespace GALRARIX.HttpRemote
{
    internal class RemoteTime : RemoteFieldBase
    {
        public delegate void SetTimeEventHandler(object sender, TimeSpan NewTime);
        public delegate void SettingValueEventHandler(object sender, bool Setting);

        private TimeHandler m_oTimeHandler;
        private SecondsHandler m_oSecondsHandler;
        /// <summary>
        /// Created in every constructor, since both handler overloads chain to the name-only one.
        /// </summary>
        private InstanceKeyGenerator m_oInstanceKey;

        public event SetTimeEventHandler SetTime;
        public event SettingValueEventHandler SettingValue;

        public RemoteTime(ref string NewFieldName) : base(ref NewFieldName)
        {
            m_oInstanceKey = new InstanceKeyGenerator();
        }

        public RemoteTime(ref string NewFieldName, ref TimeHandler NewTimeHandler) : this(ref NewFieldName)
        {
            m_oTimeHandler = NewTimeHandler;
        }

        public RemoteTime(ref string NewFieldName, ref SecondsHandler NewSecondsHandler) : this(ref NewFieldName)
        {
            m_oSecondsHandler = NewSecondsHandler;
        }

        internal int NextInstanceKey()
        {
            return m_oInstanceKey.NextKey();
        }

        public override void ProcessCommand(ref string TheCommand)
        {
            // Deserialize the json data
            RemoteTimeCommand oCmd = (RemoteTimeCommand)JsonConvert.DeserializeObject(TheCommand, typeof(RemoteTimeCommand));

            // Field names are compared with a binary, case-sensitive comparison; a command for
            // another field returns without doing anything.
            if (Operators.CompareString(oCmd.Field, FieldName, false) != 0)
                return;

            // OK, it is us.  Are we the actor or the actee?
            string sUpperStr = Strings.UCase(oCmd.Action);
            // The action is upper-cased first, so 'set' or 'Set' also match; any other action is
            // ignored.
            if (Operators.CompareString(sUpperStr, "SET", false) == 0)
            {
                long lTheTime = 0;
                TimeSpan tTheTimespan = new TimeSpan();

                // Value is read as a tick count; e.g. '600000000' gives 60 seconds. If it is not a
                // valid long, the time stays TimeSpan.Zero and is still applied.
                if (long.TryParse(oCmd.Value, out lTheTime))
                    tTheTimespan = new TimeSpan(lTheTime);

                // maybe emit our own event
                SetTimeEventHandler oSetTime = SetTime;
                if (oSetTime != null)
                {
                    oSetTime(this, tTheTimespan);
                }

                // maybe set our handler
                if (m_oTimeHandler != null)
                {
                    // Each constructor stores at most one handler, so at most one of these two
                    // branches runs.
                    SetHandlerTime(tTheTimespan);
                }
                if (m_oSecondsHandler != null)
                {
                    SetHandlerSeconds(tTheTimespan);
                }
            }
        }

        /// <summary>
        /// Raises SettingValue(true) just before and SettingValue(false) just after assigning the
        /// handler's Time, so listeners see the assignment bracketed by the two notifications; the
        /// delegate is read again for the second call, picking up any change in subscribers.
        /// </summary>
        private void SetHandlerTime(TimeSpan NewTime)
        {
            SettingValueEventHandler oSettingValue = SettingValue;
            if (null != oSettingValue)
            {
                oSettingValue(this, true);
            }
            m_oTimeHandler.Time = NewTime;
            oSettingValue = SettingValue;
            if (null != oSettingValue)
            {
                oSettingValue(this, false);
            }
        }
        /// <summary>
        /// Same bracketing as SetHandlerTime, applied to the SecondsHandler.
        /// </summary>
        private void SetHandlerSeconds(TimeSpan NewTime)
        {
            SettingValueEventHandler oSettingValue = SettingValue;
            if (null != oSettingValue)
            {
                oSettingValue(this, true);
            }
            m_oSecondsHandler.Time = NewTime;
            oSettingValue = SettingValue;
            if (null != oSettingValue)
            {
                oSettingValue(this, false);
            }
        }

        /// <summary>
        /// Overload with an hours box; a width of 0 or less for any part hides that box in the
        /// rendered HTML.
        /// </summary>
        public RemoteTimeEntryField GetRemoteContentEntryField(long WidthHours, long WidthMinutes, long WidthSeconds, long PartialSecondsWidth, string PartialSecondsText, long PartialSecondsDivisor)
        {
            RemoteTime oRemoteTime = this;
            return new RemoteTimeEntryField(ref oRemoteTime, WidthHours, WidthMinutes, WidthSeconds, PartialSecondsWidth, PartialSecondsText, PartialSecondsDivisor);
        }
        /// <summary>
        /// Without hours: the entry field gets an hours width of 0, so no hours box is rendered.
        /// </summary>
        public RemoteTimeEntryField GetRemoteContentEntryField(long WidthMinutes, long WidthSeconds, long PartialSecondsWidth, string PartialSecondsText, long PartialSecondsDivisor)
        {
            RemoteTime oRemoteTime = this;
            return new RemoteTimeEntryField(ref oRemoteTime, WidthMinutes, WidthSeconds, PartialSecondsWidth, PartialSecondsText, PartialSecondsDivisor);
        }

        /// <summary>
        /// Shape of the incoming JSON, filled by field name during deserialization.
        /// </summary>
        private class RemoteTimeCommand
        {
            public string Field;
            public string Action;
            public string Value;
        }
    }
}
