/*
 * Period states None, Opened, Reopened and Closed at 0 to 3, so an unset period reads as None.
 * Each is serialized by name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Revenue
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum PeriodStatus
    {
        [EnumMember]
        None,

        [EnumMember]
        Opened,

        [EnumMember]
        Reopened,

        [EnumMember]
        Closed
    }
}
