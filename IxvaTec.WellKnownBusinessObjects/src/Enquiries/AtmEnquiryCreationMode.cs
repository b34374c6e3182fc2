/*
 * Two ATM enquiry creation modes: Nominals is 0 and the default, and Cases is 1. Both are
 * serialized by name.
 */
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Enquiries
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    public enum AtmEnquiryCreationMode
    {
        [EnumMember]
        Nominals,

        [EnumMember]
        Cases
    }
}
