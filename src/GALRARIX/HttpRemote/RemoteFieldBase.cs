namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// A named field that takes the JSON commands a remote page sends and acts on those for it.
    /// </summary>
    internal abstract class RemoteFieldBase
    {
        private string m_sFieldName;

        protected RemoteFieldBase(ref string FieldName)
        {
            m_sFieldName = FieldName;
        }

        public string FieldName
        {
            get { return m_sFieldName; }
        }

        public abstract void ProcessCommand(ref string TheCommand);
    }
}
