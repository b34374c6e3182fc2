/*
 * Outcome of a directory load. NotLoaded is 0 and so the default, and the other members take 1 to
 * 4 in declaration order, so inserting a member shifts every value after it.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Directories
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DirectoryLoadStatus
    {
        [EnumMember]
        NotLoaded,

        [EnumMember]
        Loaded,

        [EnumMember]
        LoadedWithErrors,

        [EnumMember]
        Skipped,

        [EnumMember]
        Error
    }
}
