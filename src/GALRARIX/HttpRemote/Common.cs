using System.Collections.Generic;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// Helpers shared by the remote content classes. A class, so that inside this namespace the
    /// name Common is found before the namespace GALRARIX.Common.
    /// </summary>
    internal static class Common
    {
        public static List<RemoteFieldBase> GetRemoteFieldBaseListForItem(ref RemoteFieldBase Item)
        {
            return new List<RemoteFieldBase> { Item };
        }
    }
}
