/*
 * Enquiry priority: Normal is 0 and Hight is 2, with 1 unassigned. RecalculationPriority uses the
 * same numbers.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Enquiries
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum EnquiryPriority
    {
        [EnumMember]
        Normal,

        [EnumMember]
        Hight = 2
    }
}
