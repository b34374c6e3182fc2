/*
 * Normal is 0 and High is 2, matching the numbers in EnquiryPriority. No type converter is
 * attached.
 */
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Recalculation
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    public enum RecalculationPriority
    {
        [EnumMember]
        Normal = 0,

        [EnumMember]
        High = 2
    }
}
