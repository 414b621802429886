namespace SDK.Shared
{
    /// <summary>
    /// Names the synced value that a field or property reads.
    /// </summary>
    public interface IGetSyncAttribute
    {
        string Name { get; set; }
    }
}
