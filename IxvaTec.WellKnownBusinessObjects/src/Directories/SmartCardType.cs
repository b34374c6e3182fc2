/*
 * Three smart card kinds with the values 0, 1 and 2 in declaration order. The serialized text is
 * the member name exactly as spelled.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Directories
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum SmartCardType
    {
        [EnumMember]
        Client,

        [EnumMember]
        Сashier,

        [EnumMember]
        Collector,
    }
}
