/*
 * Declares one async SaveData method, the unit ISaveManager queues.
 */
using System.Threading.Tasks;

namespace SDK.Client.Interfaces
{
    public interface ISaveable
    {
        Task SaveData();
    }
}
