/*
 * Car record state: Active is 0, so a zero-initialized field reads as Active, and Archive is 1.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Directories
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum CarStatus
    {
        [EnumMember]
        Active = 0,

        [EnumMember]
        Archive,
    }
}
