/*
 * Recalculation states from NotCounted at 0 to RecountedNeedConfirmation at 4. The first four
 * names are one higher in EncashmentStatus (Assigned is 2 there and 1 here), so they match by
 * name, not by number.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Recalculation
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum RecalculationStatus
    {
        [EnumMember]
        NotCounted,

        [EnumMember]
        Assigned,

        [EnumMember]
        Counting,

        [EnumMember]
        Recounted,

        [EnumMember]
        RecountedNeedConfirmation
    }
}
