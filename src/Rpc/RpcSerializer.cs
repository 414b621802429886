using SDK.Client.Extensions;

namespace SDK.Client.Rpc
{
    /// <summary>
    /// Reads a reply's JSON text.
    /// </summary>
    public class RpcSerializer
    {
        public T Deserialize<T>(string data) => data.Convert<T>();
    }
}
