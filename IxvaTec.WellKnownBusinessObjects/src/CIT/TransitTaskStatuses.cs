/*
 * Groups transit task statuses into readonly arrays, each naming the states in which a task action
 * or classification applies. Several sets repeat one another: NotDone, CanBeCompleted and
 * CanForceComplete hold the same four statuses, and Done, CanBeVerified and CanBeAutoVerified hold
 * the same two.
 */
namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    public static class TransitTaskStatuses
    {
        #region Not Done

        /// <summary>
        /// Every status named in this class except the two finished ones, Completed and
        /// Uncompleted.
        /// </summary>
        public static readonly TransitTaskStatus[] NotDone = 
        { 
            TransitTaskStatus.New, 
            TransitTaskStatus.Planning, 
            TransitTaskStatus.Hold, 
            TransitTaskStatus.InProcess
        };

        #endregion

        #region Can Be Finished

        /// <summary>
        /// NotDone without New, so a task that has not left New is not in this set.
        /// </summary>
        public static readonly TransitTaskStatus[] CanBeFinished = 
        { 
            TransitTaskStatus.Planning, 
            TransitTaskStatus.InProcess, 
            TransitTaskStatus.Hold 
        };

        #endregion

        #region Done

        /// <summary>
        /// The two finished statuses; no status appears both here and in NotDone.
        /// </summary>
        public static readonly TransitTaskStatus[] Done =
        {
            TransitTaskStatus.Completed,
            TransitTaskStatus.Uncompleted,
        };

        #endregion

        #region Active

        /// <summary>
        /// NotDone without InProcess, so a task already in process is not in this set.
        /// </summary>
        public static readonly TransitTaskStatus[] Active =
        {
            TransitTaskStatus.New, 
            TransitTaskStatus.Planning,
            TransitTaskStatus.Hold, 
        };

        #endregion

        #region Can Be Moved To Unallocated

        /// <summary>
        /// Only New and Planning; CanBeCancelled and CanRemoveSubtask list the same pair.
        /// </summary>
        public static readonly TransitTaskStatus[] CanBeMovedToUnallocated = 
        { 
            TransitTaskStatus.New, 
            TransitTaskStatus.Planning 
        };

        #endregion

        #region Can Be Verified

        /// <summary>
        /// Same two statuses as Done and as CanBeAutoVerified.
        /// </summary>
        public static readonly TransitTaskStatus[] CanBeVerified =
        {
            TransitTaskStatus.Completed,
            TransitTaskStatus.Uncompleted,
        };

        #endregion

        #region Can Be Auto Verified

        public static readonly TransitTaskStatus[] CanBeAutoVerified =
        {
            TransitTaskStatus.Completed,
            TransitTaskStatus.Uncompleted,
        };
        
        #endregion
        #region Can Be Completed

        /// <summary>
        /// Same four statuses as NotDone, in a different order.
        /// </summary>
        public static readonly TransitTaskStatus[] CanBeCompleted = 
        { 
            TransitTaskStatus.New, 
            TransitTaskStatus.Planning, 
            TransitTaskStatus.InProcess, 
            TransitTaskStatus.Hold 
        };

        public static readonly TransitTaskStatus[] CanBeCancelled = 
        { 
            TransitTaskStatus.New, 
            TransitTaskStatus.Planning 
        };

        /// <summary>
        /// Again the NotDone set; only the field name tells it apart from CanBeCompleted.
        /// </summary>
        public static readonly TransitTaskStatus[] CanForceComplete = 
        { 
            TransitTaskStatus.New, 
            TransitTaskStatus.Planning, 
            TransitTaskStatus.Hold, 
            TransitTaskStatus.InProcess 
        };

        #endregion

        #region Can Remove Subtask

        public static readonly TransitTaskStatus[] CanRemoveSubtask = 
        { 
            TransitTaskStatus.New, 
            TransitTaskStatus.Planning 
        };

        #endregion
        #region First Priority Sort Group

        /// <summary>
        /// All three groups take New, Planning and Hold; the InCash group leaves out InProcess,
        /// while the OutCash and Transit groups below include it.
        /// </summary>
        public static readonly TransitTaskStatus[] NonAtmInCashFirstPrioritySortGroup = 
        { 
            TransitTaskStatus.New, 
            TransitTaskStatus.Planning, 
            TransitTaskStatus.Hold 
        };

        public static readonly TransitTaskStatus[] NonAtmOutCashFirstPrioritySortGroup = 
        { 
            TransitTaskStatus.New, 
            TransitTaskStatus.Planning, 
            TransitTaskStatus.Hold, 
            TransitTaskStatus.InProcess 
        };

        public static readonly TransitTaskStatus[] NonAtmTransitFirstPrioritySortGroup = 
        { 
            TransitTaskStatus.New, 
            TransitTaskStatus.Planning, 
            TransitTaskStatus.Hold, 
            TransitTaskStatus.InProcess 
        };

        #endregion
    }
}
