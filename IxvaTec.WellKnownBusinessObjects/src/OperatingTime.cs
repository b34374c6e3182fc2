/*
 * Operating and after-operating time as a data-contract enum; with no explicit values, Operating
 * is 0 and AfterOperating is 1.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum OperatingTime
    {
        [EnumMember]
        Operating,

        [EnumMember]
        AfterOperating
    }
}
