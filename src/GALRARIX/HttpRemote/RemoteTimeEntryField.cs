/*
 * Renders an HTML row of numeric input boxes for hours, minutes, seconds and a configurable
 * fraction of a second, followed by a Set button, all bound to one RemoteTime field. GetHtml draws
 * one instance key and passes it, with each part's label, action subtype, pixel width and tick
 * multiplier, to GetHtmlSingleEntry, which skips parts of zero width and puts spacer cells between
 * the ones it writes. Each input carries remote-multiplier, the number of ticks in one unit of
 * that box.
 */
using System;
using GALRARIX.Handlers;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.HttpRemote
{
    internal class RemoteTimeEntryField : IRemoteContent
    {
        private RemoteTime m_oRemoteTime;
        private long m_lWidthHours = 0;
        private long m_lWidthMinutes = 0;
        private long m_lWidthSeconds = 0;
        private long m_lPartialSecondsWidth = 0;
        private string m_sPartialSecondsText = "";
        private long m_lPartialSecondsDivisor = 0;

        internal RemoteTimeEntryField(ref RemoteTime TheRemoteTime, long WidthHours, long WidthMinutes, long WidthSeconds, long PartialSecondsWidth, string PartialSecondsText, long PartialSecondsDivisor)
        {
            m_oRemoteTime = TheRemoteTime;

            m_lWidthHours = WidthHours;
            m_lWidthMinutes = WidthMinutes;
            m_lWidthSeconds = WidthSeconds;
            m_lPartialSecondsWidth = PartialSecondsWidth;
            m_sPartialSecondsText = PartialSecondsText;
            m_lPartialSecondsDivisor = PartialSecondsDivisor;
        }
        /// <summary>
        /// Chains with an hours width of 0, which suppresses the hours box.
        /// </summary>
        internal RemoteTimeEntryField(ref RemoteTime TheRemoteTime, long WidthMinutes, long WidthSeconds, long PartialSecondsWidth, string PartialSecondsText, long PartialSecondsDivisor) : this(ref TheRemoteTime, 0, WidthMinutes, WidthSeconds, PartialSecondsWidth, PartialSecondsText, PartialSecondsDivisor)
        {
            // Nothing else to do.  Chain to complete constructor
        }

        public string GetHtml()
        {
            string sRetVal = "";

            // Set once the first box is written, so spacers appear only between boxes, never
            // before the first.
            bool bNeedSpacer = false;
            long lPbMultiplier = 0;

            // One key for the whole rendering, shared by every input and the Set button.
            int iNextKey = m_oRemoteTime.NextInstanceKey();

            sRetVal += "<table cellspacing=\"0\" cellpadding=\"0\" border=\"0\">" + "\r\n";
            sRetVal += "   <tr>" + "\r\n";
            string sLabelText = "Hr";
            string sActionSubType = "hours";
            GetHtmlSingleEntry(iNextKey, ref sRetVal, ref sLabelText, ref sActionSubType, m_lWidthHours, ref bNeedSpacer, TimeSpan.TicksPerHour);
            sLabelText = "Min";
            sActionSubType = "minutes";
            GetHtmlSingleEntry(iNextKey, ref sRetVal, ref sLabelText, ref sActionSubType, m_lWidthMinutes, ref bNeedSpacer, TimeSpan.TicksPerMinute);
            sLabelText = "Sec";
            sActionSubType = "seconds";
            GetHtmlSingleEntry(iNextKey, ref sRetVal, ref sLabelText, ref sActionSubType, m_lWidthSeconds, ref bNeedSpacer, TimeSpan.TicksPerSecond);
            // Ticks per fractional unit, by integer division: divisor 100 gives 10,000,000 / 100 =
            // 100,000 ticks per hundredth. With a divisor of 0 or less the multiplier stays 0.
            if (m_lPartialSecondsDivisor > 0)
            {
                lPbMultiplier = TimeSpan.TicksPerSecond / m_lPartialSecondsDivisor;
            }
            sActionSubType = "partialseconds";
            // The partial-seconds box takes the caller-supplied label rather than a fixed one; it
            // is still skipped if its width is 0 or less.
            GetHtmlSingleEntry(iNextKey, ref sRetVal, ref m_sPartialSecondsText, ref sActionSubType, m_lPartialSecondsWidth, ref bNeedSpacer, lPbMultiplier);
            // The Set button is always added, even when every box was skipped.
            sRetVal = sRetVal + "      <td><div data-role=\"controlgroup\" data-type=\"horizontal\"><button data-inline='true' remote-field='" + m_oRemoteTime.FieldName + "' remote-class='time' remote-action='set-button' remote-instance='" + Conversions.ToString(iNextKey) + "'>Set</button></div></td>" + "\r\n";
            sRetVal += "   </tr>" + "\r\n";
            sRetVal += "</table>";

            return sRetVal;
        }

        public System.Collections.Generic.List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                // Routed through a base-typed local because the helper takes a ref
                // RemoteFieldBase; the result is cast back and stored.
                RemoteFieldBase tempRemote = m_oRemoteTime;
                System.Collections.Generic.List<RemoteFieldBase> oReceivers = Common.GetRemoteFieldBaseListForItem(ref tempRemote);
                m_oRemoteTime = (RemoteTime)tempRemote;
                return oReceivers;
            }
        }

        public event IRemoteContent.CommandReceiversAddedEventHandler CommandReceiversAdded;

        /// <summary>
        /// Appends nothing when PixelWidth is 0 or less; otherwise appends a spacer if an earlier
        /// box was written, then the label and input cells, and flags that the next box needs a
        /// spacer. E.g. widths 0, 40, 40 produce Min, spacer, Sec.
        /// </summary>
        private void GetHtmlSingleEntry(int InstanceKey, ref string Content, ref string LabelText, ref string ActionSubType, long PixelWidth, ref bool NeedSpacer, long Multiplier)
        {
            if (PixelWidth > 0)
            {
                if (NeedSpacer)
                {
                    Content = Content + this.GetHtmlSpacer();
                }

                Content = Content + this.GetHtmlForSingleEntryBox(InstanceKey, ref LabelText, ref ActionSubType, PixelWidth, Multiplier);
                NeedSpacer = true;
            }
        }

        /// <summary>
        /// Produces two cells: the label followed by a colon and non-breaking space, and a number
        /// input whose width, instance key and multiplier come from the arguments.
        /// </summary>
        private string GetHtmlForSingleEntryBox(int InstanceKey, ref string LabelText, ref string ActionSubType, long PixelWidth, long Multiplier)
        {
            return "      <td>" + LabelText + ":&nbsp;</td>" + "\r\n" + "      <td><input style='width: " + Conversions.ToString(PixelWidth) + "px;' type='number' remote-field='" + m_oRemoteTime.FieldName + "' remote-class='time' remote-action='set-entry' remote-instance='" + Conversions.ToString(InstanceKey) + "' remote-multiplier='" + Conversions.ToString(Multiplier) + "'></td>";
        }

        private string GetHtmlSpacer()
        {
            return "      <td>&nbsp;</td>" + "\r\n";
        }
    }
}
