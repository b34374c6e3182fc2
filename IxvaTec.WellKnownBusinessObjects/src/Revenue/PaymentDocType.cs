/*
 * Payment document kinds: Act is 0 and the default, and Invoice is 1. Each is serialized under its
 * member name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Revenue
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum PaymentDocType
    {
        [EnumMember]
        Act,

        [EnumMember]
        Invoice
    }
}
