/*
 * Route states None, Opened, Reopened and Closed at 0 to 3, so an unset route reads as None.
 * PostedRouteStatus uses the same names and numbers.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Encashment
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum AcceptedRouteStatus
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
