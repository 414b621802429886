// Stand-in for the game client's Vector3: the SDK only names it in signatures.
namespace CitizenFX.Core
{
    public struct Vector3
    {
    }
}
