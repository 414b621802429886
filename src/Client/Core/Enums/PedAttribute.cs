/*
 * Lists ped attribute identifiers in groups marked by PA_, SA_ and MTR_ prefixes.
 */
namespace Client.Core.Enums
{
    public enum PedAttribute
    {
        /// <summary>
        /// Values are implicit and sequential from zero, so PA_HEALTH is 0 and reordering renumbers
        /// later members.
        /// </summary>
        PA_HEALTH,
        PA_STAMINA,
        PA_SPECIALABILITY,
        PA_COURAGE,
        PA_AGILITY,
        PA_SPEED,
        PA_ACCELERATION,
        PA_BONDING,
        
        SA_HUNGER,
        SA_FATIGUED,
        SA_INEBRIATED,
        SA_POISONED,
        SA_BODYHEAT,
        SA_BODYWEIGHT,
        SA_OVERFED,
        SA_SICKNESS,
        SA_DIRTINESS,
        SA_DIRTINESSHAT,

        MTR_STRENGTH,
        MTR_GRIT,
        MTR_INSTINCT,

        PA_UNRULINESS,

        SA_DIRTINESSSKIN
    }
}
