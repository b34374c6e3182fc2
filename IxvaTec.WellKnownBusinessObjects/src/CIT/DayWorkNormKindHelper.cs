/*
 * Maps a System.DayOfWeek onto the matching DayWorkNormKind member, with one case for each
 * weekday.
 */
using System;

namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    public static class DayWorkNormKindHelper
    {
        /// <summary>
        /// The mapping goes by name and not by the underlying numbers, so DayOfWeek.Sunday, which
        /// is 0, still yields DayWorkNormKind.Sunday.
        /// </summary>
        public static DayWorkNormKind Detect(DayOfWeek dayOfWeek)
        {
            switch (dayOfWeek)
            {
                case DayOfWeek.Monday:
                    return DayWorkNormKind.Monday;

                case DayOfWeek.Tuesday:
                    return DayWorkNormKind.Tuesday;

                case DayOfWeek.Wednesday:
                    return DayWorkNormKind.Wednesday;

                case DayOfWeek.Thursday:
                    return DayWorkNormKind.Thursday;

                case DayOfWeek.Friday:
                    return DayWorkNormKind.Friday;

                case DayOfWeek.Saturday:
                    return DayWorkNormKind.Saturday;

                case DayOfWeek.Sunday:
                    return DayWorkNormKind.Sunday;

                // Reached only for an integer cast to DayOfWeek outside 0 to 6, such as
                // (DayOfWeek)7, which yields None.
                default:
                    return DayWorkNormKind.None;
            }
        }
    }
}
