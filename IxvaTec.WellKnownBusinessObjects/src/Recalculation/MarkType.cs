/*
 * Mark kinds with the explicit values None 0, Cash 1 and Values 2. They are serialized as the
 * codes N, C and V rather than by name.
 */
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Recalculation
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    public enum MarkType
    {
        [EnumMember(Value = "N")]
        None = 0,

        [EnumMember(Value = "C")]
        Cash = 1,

        [EnumMember(Value = "V")]
        Values = 2
    }
}
