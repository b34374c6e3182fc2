/*
 * Payment terms numbered in declaration order: Invoicing is 0 and the default, DebitFromClientAcc
 * 1, DebitWhenEnrolling 2 and DebitWhenEnrollingInLastDay 3.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Revenue
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum PaymentTerms
    {
        [EnumMember]
        Invoicing,

        [EnumMember]
        DebitFromClientAcc,

        [EnumMember]
        DebitWhenEnrolling,

        [EnumMember]
        DebitWhenEnrollingInLastDay
    }
}
