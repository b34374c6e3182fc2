/*
 * Two defect report kinds: Addition18 is 0 and the default, and Addition24 is 1. The numbers in
 * the names are not their values.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Recalculation
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DefectReportTypes
    {
        [EnumMember]
        Addition18,

        [EnumMember]
        Addition24
    }
}
