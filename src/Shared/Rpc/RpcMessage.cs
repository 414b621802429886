using System.Collections.Generic;

namespace SDK.Shared.Rpc
{
    /// <summary>
    /// One remote call or its reply: the event name, its arguments, and the server id of the client
    /// that waits for the reply.
    /// </summary>
    public class RpcMessage
    {
        public string Event { get; set; }
        public List<object> Args { get; set; }
        public int Target { get; set; }
    }
}
