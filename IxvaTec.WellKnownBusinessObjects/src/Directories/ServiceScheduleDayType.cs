/*
 * Schedule day kinds numbered 0, 2, 4 and 6, with the odd values unassigned. There is no Flags
 * attribute, so each value stands alone rather than as a bit combination.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Directories
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum ServiceScheduleDayType
    {
        [EnumMember]
        Default = 0,

        [EnumMember]
        DayOfWeek = 2,

        [EnumMember]
        CalendarDay = 4,

        [EnumMember]
        Holiday = 6
    }
}
