using System.Collections.Generic;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// A piece of a remote-control page: its HTML and the fields that take the commands it sends.
    /// </summary>
    internal interface IRemoteContent
    {
        delegate void CommandReceiversAddedEventHandler(object sender, List<RemoteFieldBase> NewReceivers);

        event CommandReceiversAddedEventHandler CommandReceiversAdded;

        string GetHtml();

        List<RemoteFieldBase> CommandReceivers { get; }
    }
}
