/*
 * Enquiry states: New is 0, Confirmed 1 and Cancelled 2. OnAgreement is pinned at 10, so 3 to 9
 * are unassigned.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Enquiries
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum EnquiryStatus
    {
        [EnumMember]
        New,

        [EnumMember]
        Confirmed,

        [EnumMember]
        Cancelled,

        [EnumMember]
        OnAgreement = 10,
    }
}
