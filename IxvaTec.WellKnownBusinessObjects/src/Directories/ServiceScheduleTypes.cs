namespace IxvaTec.WellKnownBusinessObjects.Directories
{
    /// <summary>
    /// Special constants with groups of <see cref="ServiceScheduleType" /> statuses.
    /// </summary>
    public static class ServiceScheduleTypes
    {
        /// <summary>
        /// Types of <see cref="ServiceScheduleType" /> used in <see cref="ServiceSchedule" /> defined by near set of days of week.
        /// </summary>
        public static readonly ServiceScheduleType[] ByDaysOfWeek = new[] { ServiceScheduleType.EveryDay, ServiceScheduleType.OnWeekdays, ServiceScheduleType.OnWeekends, ServiceScheduleType.FromMondayToSunday };

        /// <summary>
        /// Holds exactly the same members as ExcludedTypes. Changing one of the two arrays does not
        /// change the other.
        /// </summary>
        public static readonly ServiceScheduleType[] ByCalendarDays = new[] { ServiceScheduleType.OnEvenNumberDays, ServiceScheduleType.OnOddDays, ServiceScheduleType.InCalendarDays };

        /// <summary>
        /// Calendars for days are not used.
        /// </summary>
        public static readonly ServiceScheduleType[] ExcludedTypes = new[] { ServiceScheduleType.OnEvenNumberDays, ServiceScheduleType.OnOddDays, ServiceScheduleType.InCalendarDays };
    }
}
