/*
 * Unit a fixed-amount rate applies to: PerMonth is 0 and the default, PerEachEvent is 1 and
 * PerSheet is 2. Each is serialized by name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Revenue
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum FixedAmountRateType
    {
        [EnumMember]
        PerMonth,

        [EnumMember]
        PerEachEvent,

        [EnumMember]
        PerSheet
    }
}
