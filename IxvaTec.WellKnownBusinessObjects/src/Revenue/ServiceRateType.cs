/*
 * Bit flags for rate components, each a distinct power of two from 1 to 16, so FixedAmount |
 * ByTime is 9. No member is 0, so the default value has no member name.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Revenue
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    [Flags]
    public enum ServiceRateType
    {
        [EnumMember]
        FixedAmount = 1,

        [EnumMember]
        Percentage = 2,

        [EnumMember]
        FixedCostOfArrival = 4,

        [EnumMember]
        ByTime = 8,

        [EnumMember]
        ByDistance = 16
    }
}
