namespace IxvaTec.WellKnownBusinessObjects.Management
{
    /// <summary>
    /// Special constants with groups of <see cref="DoubtfulInvestigation" /> statuses.
    /// </summary>
    public static class DoubtfulInvestigationStatuses
    {
        /// <summary>
        /// Statuses which do not allow sending.
        /// </summary>
        public static readonly DoubtfulInvestigationStatus[] CantBeSended = new[] { DoubtfulInvestigationStatus.Waiting, DoubtfulInvestigationStatus.Moved };

        /// <summary>
        /// Statuses which do not allow transitions.
        /// </summary>
        public static readonly DoubtfulInvestigationStatus[] CantBeMoved = new[] { DoubtfulInvestigationStatus.Waiting, DoubtfulInvestigationStatus.Moved };

        /// <summary>
        /// Statuses which allow deleting.
        /// </summary>
        public static readonly DoubtfulInvestigationStatus[] CanBeDeleted = new[] { DoubtfulInvestigationStatus.Waiting, DoubtfulInvestigationStatus.Moving, DoubtfulInvestigationStatus.Sending };

        /// <summary>
        /// Statuses which do not allow to set result.
        /// </summary>
        public static readonly DoubtfulInvestigationStatus[] CantBeSetResult = new[] { DoubtfulInvestigationStatus.Investigation };
    }
}
