/*
 * Encashment kinds with gaps: None is 0, Container 1, Puch 2, Atm 4 and Transit 6, so 3 and 5 are
 * unassigned. There is no Flags attribute.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Encashment
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum EncashmentType
    {
        [EnumMember]
        None,

        [EnumMember]
        Container,

        [EnumMember]
        Puch,

        [EnumMember]
        Atm = 4,

        [EnumMember]
        Transit = 6
    }
}
