/*
 * Declares adding ISaveable objects to a queue and removing them.
 */
namespace SDK.Client.Interfaces
{
    public interface ISaveManager
    {
        void AddInQueue(ISaveable saveable);
        void DeleteFromQueue(ISaveable saveable);
    }
}
