/*
 * Weight measures: Ounce is 0 and therefore the default, and Gram is 1. Both are serialized by
 * name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Directories.Values
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum WeightMeasure
    {
        [EnumMember]
        Ounce,

        [EnumMember]
        Gram
    }
}
