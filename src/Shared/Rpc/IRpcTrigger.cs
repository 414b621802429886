namespace SDK.Shared.Rpc
{
    /// <summary>
    /// Sends a message to the server.
    /// </summary>
    public interface IRpcTrigger
    {
        void Trigger(RpcMessage message);
    }
}
