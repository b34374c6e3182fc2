/*
 * Two counting measures: Piece is 0 and the default, and Amount is 1. Each is serialized under its
 * own name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Directories.Values
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum CountMeasure
    {
        [EnumMember]
        Piece,

        [EnumMember]
        Amount
    }
}
