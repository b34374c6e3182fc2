/*
 * Returns the deletable difference investigation statuses, only New, as a fresh array on each
 * read.
 */
namespace IxvaTec.WellKnownBusinessObjects.Management
{
    /// <summary>
    /// Special statuses of <see cref="DifferenceInvestigationStatus" />.
    /// </summary>
    public static class DifferenceInvestigationStatuses
    {
        public static DifferenceInvestigationStatus[] CanBeDeleted
        {
            get { return new[] { DifferenceInvestigationStatus.New }; }
        }
    }
}
