/*
 * Schedule patterns for a service. ByInquiry is -1, which leaves EveryDay at 0 as the default of
 * an unset field. The other members count up from OnWeekdays at 1 to InCalendarDays at 6 in
 * declaration order.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Directories
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum ServiceScheduleType
    {
        [EnumMember]
        ByInquiry = -1,

        [EnumMember]
        EveryDay = 0,

        [EnumMember]
        OnWeekdays,

        [EnumMember]
        OnWeekends,

        [EnumMember]
        OnEvenNumberDays,

        [EnumMember]
        OnOddDays,

        [EnumMember]
        FromMondayToSunday,

        [EnumMember]
        InCalendarDays
    }
}
