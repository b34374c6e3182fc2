/*
 * Guilt for a shortage: NotTakenIntoAccount is 0, so an unset value reads as it, then IsGuilty is
 * 1 and NotGuilty is 2.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Recalculation
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum GuiltyOfShortage
    {
        [EnumMember]
        NotTakenIntoAccount,

        [EnumMember]
        IsGuilty,

        [EnumMember]
        NotGuilty
    }
}
