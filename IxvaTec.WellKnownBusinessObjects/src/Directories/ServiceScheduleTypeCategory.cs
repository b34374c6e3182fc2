/*
 * Two schedule groups: ByDaysOfWeek is 0 and the default, and ByCalendarDays is 1. Both are
 * serialized by name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Directories
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum ServiceScheduleTypeCategory
    {
        [EnumMember]
        ByDaysOfWeek = 0,

        [EnumMember]
        ByCalendarDays
    }
}
