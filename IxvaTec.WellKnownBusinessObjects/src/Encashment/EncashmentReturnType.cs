/*
 * Two return kinds: PostingNotConfirmed is 0 and the default, and NotSent is 1. No type converter
 * is attached.
 */
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Encashment
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    public enum EncashmentReturnType
    {
        [EnumMember]
        PostingNotConfirmed,

        [EnumMember]
        NotSent
    }
}
