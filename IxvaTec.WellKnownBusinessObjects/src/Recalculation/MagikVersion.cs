/*
 * Five versions with the values 0 to 4, so v1 is 0 and the default. They are serialized by name,
 * and no converter is attached.
 */
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Recalculation
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    public enum MagikVersion
    {
        [EnumMember]
        v1,

        [EnumMember]
        v2,

        [EnumMember]
        v3,

        [EnumMember]
        v4,

        [EnumMember]
        v5
    }
}
