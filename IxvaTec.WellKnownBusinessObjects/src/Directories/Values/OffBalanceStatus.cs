/*
 * Off-balance item state: Active is 0 and the default, and Archive is 1. Both are serialized by
 * name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Directories.Values
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum OffBalanceStatus
    {
        [EnumMember]
        Active = 0,

        [EnumMember]
        Archive,
    }
}
