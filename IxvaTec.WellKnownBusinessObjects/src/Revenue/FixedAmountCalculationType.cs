/*
 * How a fixed amount is averaged: AverageMonthlyRate is 0 and the default, and AverageAnnualRate
 * is 1. Both are serialized by name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Revenue
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum FixedAmountCalculationType
    {
        [EnumMember]
        AverageMonthlyRate,

        [EnumMember]
        AverageAnnualRate
    }
}
