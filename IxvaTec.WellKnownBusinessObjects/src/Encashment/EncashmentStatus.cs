/*
 * Encashment processing states, serialized by name. Waiting through NotSent take 0 to 7 in order.
 * Done is pinned at 10, which leaves 8 and 9 unassigned, and NotDone becomes 11. Accepting's
 * explicit 12 equals the next implicit value, and Accepted is 13.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Encashment
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum EncashmentStatus
    {
        [EnumMember]
        Waiting,

        [EnumMember]
        NotCounted,

        [EnumMember]
        Assigned,

        [EnumMember]
        Counting,

        [EnumMember]
        Recounted,

        [EnumMember]
        Posting,

        [EnumMember]
        InTransit,

        [EnumMember]
        NotSent,

        [EnumMember]
        Done = 10,

        [EnumMember]
        NotDone,

        [EnumMember]
        Accepting = 12,

        [EnumMember]
        Accepted
    }
}
