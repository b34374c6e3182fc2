/*
 * Template state: Active is 0 and the default, and Archive is 1. Both are serialized by name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Directories
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum PaymentPurposeTemplateStatus
    {
        [EnumMember]
        Active = 0,

        [EnumMember]
        Archive,
    }
}
