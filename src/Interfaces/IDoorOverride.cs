/*
 * Declares two async hooks, one given the door being neared and one taking no arguments.
 */
using SDK.Client.Models;
using System.Threading.Tasks;

namespace SDK.Client.Interfaces
{
    public interface IDoorOverride
    {
        Task OnNearOfDoor(Door door);

        Task OnFarOfDoor();
    }
}
