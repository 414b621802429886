/*
 * Enumerates three core attribute kinds with explicit values zero through two.
 */
namespace SDK.Client.Utils
{
    public enum AttributeCore
    {
        ATTRIBUTE_CORE_HEALTH = 0,
        ATTRIBUTE_CORE_STAMINA = 1,
        ATTRIBUTE_CORE_DEADEYE = 2
    }
}
