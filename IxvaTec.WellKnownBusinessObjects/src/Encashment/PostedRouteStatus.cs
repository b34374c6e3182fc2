/*
 * Route states None, Opened, Reopened and Closed at 0 to 3, so an unset route reads as None. The
 * names and numbers match AcceptedRouteStatus.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Encashment
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum PostedRouteStatus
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
