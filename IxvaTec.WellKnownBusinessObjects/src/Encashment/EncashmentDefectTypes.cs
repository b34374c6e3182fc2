/*
 * Bit flags for encashment defects. None is 0, and the two defects combine, so Damaged | NoAccDoc
 * gives 3.
 */
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Encashment
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [System.Flags]
    public enum EncashmentDefectTypes
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Damaged = 1,

        [EnumMember]
        NoAccDoc = 2
    }
}
