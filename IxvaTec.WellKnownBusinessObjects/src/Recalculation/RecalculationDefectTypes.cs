/*
 * Two recalculation defect kinds: NonPayment is 0 and the default, and Doubful is 1. Each is
 * serialized by its name exactly as spelled.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Recalculation
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum RecalculationDefectTypes
    {
        [EnumMember]
        NonPayment,

        [EnumMember]
        Doubful
    }
}
