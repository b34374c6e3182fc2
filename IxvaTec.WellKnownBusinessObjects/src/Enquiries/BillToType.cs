/*
 * Billing target: Unit is 0 and the default, and Customer is 1. Each is serialized by member name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Enquiries
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum BillToType
    {
        [EnumMember]
        Unit,

        [EnumMember]
        Customer
    }
}
