/*
 * ATM enquiry operations: Reloading is 0 and so the default rather than Loading, then Loading is
 * 1, Unloading 2 and Service 3.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Enquiries
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum AtmEnquiryOperation
    {
        [EnumMember]
        Reloading,

        [EnumMember]
        Loading,

        [EnumMember]
        Unloading,

        [EnumMember]
        Service
    }
}
