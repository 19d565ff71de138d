/*
 * Renders the HTML for a text-entry control bound to one RemoteTextSet: a text input plus Set and
 * Clear Text buttons, each tagged with the set's field name, class textset and one shared instance
 * key. GetHtml builds the markup from the stored width and max length, and CommandReceivers
 * reports which remote fields take commands from that markup.
 */
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.HttpRemote
{
    internal class RemoteTextSetSetTextEntryField : IRemoteContent
    {
        private RemoteTextSet m_oRemoteTextSet;
        private long m_lEntryWidth;
        private long m_lMaxLength;

        internal RemoteTextSetSetTextEntryField(ref RemoteTextSet TheRemoteTextSet, ref long TheEntryWidth, ref long TheMaxLength)
        {
            m_oRemoteTextSet = TheRemoteTextSet;
            m_lEntryWidth = TheEntryWidth;
            m_lMaxLength = TheMaxLength;
        }

        public string GetHtml()
        {
            string sEntry = "";
            string sMaxLength = "";
            // One key is drawn per call and reused on the input and both buttons, tying the three
            // elements of one rendering together.
            int iNextKey = m_oRemoteTextSet.NextInstanceKey();

            // A width of 0 or less leaves the style attribute empty; e.g. width 200 gives style='
            // width: 200px;'.
            if (m_lEntryWidth > 0)
            {
                sEntry = " width: " + Conversions.ToString(m_lEntryWidth) + "px;";
            }
            // Likewise, a length of 0 or less omits the maxlength attribute entirely.
            if (m_lMaxLength > 0)
            {
                sMaxLength = " maxlength=\"" + Conversions.ToString(m_lMaxLength) + "\"";
            }

            return "<table cellspacing=\"3\" cellpadding=\"0\" border=\"0\"><tr><td colspan='2'><input style='" + sEntry + "'" + sMaxLength + " type='text' remote-field='" + m_oRemoteTextSet.FieldName
                 + "' remote-class='textset' remote-action='settext-entry' remote-instance='" + Conversions.ToString(iNextKey) + "'></td></tr><tr><td><div data-role=\"controlgroup\" data-type=\"horizontal\">"
                 + "<button data-inline='true' remote-field='" + m_oRemoteTextSet.FieldName + "' remote-class='textset' remote-action='settext-button' remote-instance='" + Conversions.ToString(iNextKey) + "'>Set</button>"
                 + "<button data-inline='true' remote-field='" + m_oRemoteTextSet.FieldName + "' remote-class='textset' remote-action='cleartext-button' remote-instance='" + Conversions.ToString(iNextKey) + "'>Clear Text</button>"
                 + "</div></td></tr></table>";
        }

        public List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                // The helper takes a ref RemoteFieldBase, so the field goes through a base-typed
                // local and the returned value is cast back and stored.
                RemoteFieldBase tempRemote = m_oRemoteTextSet;
                List<RemoteFieldBase> oReceivers = Common.GetRemoteFieldBaseListForItem(ref tempRemote);
                m_oRemoteTextSet = (RemoteTextSet)tempRemote;
                return oReceivers;
            }
        }

        public event IRemoteContent.CommandReceiversAddedEventHandler CommandReceiversAdded;
    }
}
