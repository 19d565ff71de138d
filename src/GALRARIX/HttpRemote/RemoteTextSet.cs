using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// Receives JSON text commands for one named field: SET raises SetText with the value, CLEAR
    /// raises it with an empty text.
    /// </summary>
    internal class RemoteTextSet : RemoteFieldBase
    {
        public delegate void SetTextEventHandler(object sender, string NewText);

        private InstanceKeyGenerator m_oInstanceKey;

        public event SetTextEventHandler SetText;

        public RemoteTextSet(ref string NewFieldName) : base(ref NewFieldName)
        {
            m_oInstanceKey = new InstanceKeyGenerator();
        }

        internal int NextInstanceKey()
        {
            return m_oInstanceKey.NextKey();
        }

        public override void ProcessCommand(ref string TheCommand)
        {
            RemoteTextSetCommand oCmd = (RemoteTextSetCommand)JsonConvert.DeserializeObject(TheCommand, typeof(RemoteTextSetCommand));

            // As in RemoteTime: the field name must match exactly, the action in any case.
            if (Operators.CompareString(oCmd.Field, FieldName, false) != 0)
                return;

            string oUpperStr = Strings.UCase(oCmd.Action);
            if (Operators.CompareString(oUpperStr, "SET", false) == 0)
            {
                SetText?.Invoke(this, oCmd.Value);
            }
            else if (Operators.CompareString(oUpperStr, "CLEAR", false) == 0)
            {
                SetText?.Invoke(this, "");
            }
        }

        private class RemoteTextSetCommand
        {
            public string Field;
            public string Action;
            public string Value;
        }
    }
}
