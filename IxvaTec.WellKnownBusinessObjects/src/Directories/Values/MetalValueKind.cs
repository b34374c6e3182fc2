/*
 * Metal value kinds: Bar is 0 and so the default, and Coin is 1. Both are serialized by name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Directories.Values
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum MetalValueKind
    {
        [EnumMember]
        Bar = 0,

        [EnumMember]
        Coin
    }
}
