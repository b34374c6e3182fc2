namespace IxvaTec.WellKnownBusinessObjects.Encashment
{
    /// <summary>
    /// Special constants with groups of <see cref="EncashmentStatus" /> statuses.
    /// </summary>
    public static class EncashmentStatuses
    {
        /// <summary>
        /// Statuses which do not allow removing from route.
        /// </summary>
        public static readonly EncashmentStatus[] CantBeRemovedFromRoute = new[] { EncashmentStatus.Done, EncashmentStatus.NotDone };

        /// <summary>
        /// Statuses from which <see cref="Enquiry" /> can be cancelled.
        /// </summary>
        public static readonly EncashmentStatus[] EnquiryCanBeCancelled = new[] { default(EncashmentStatus) };

        /// <summary>
        /// Statuses from which <see cref="Enquiry" /> can be returned.
        /// </summary>
        public static readonly EncashmentStatus[] EnquiryCanBeReturned = new[] { default(EncashmentStatus) };

        /// <summary>
        /// Statuses from which <see cref="Enquiry" /> can be giveouted.
        /// </summary>
        public static readonly EncashmentStatus[] EnquiryCanBeGiveout = new[] { default(EncashmentStatus) };

        /// <summary>
        /// Statuses when encashment is posted.
        /// </summary>
        public static readonly EncashmentStatus[] Posted = new[] { EncashmentStatus.InTransit, EncashmentStatus.Done, EncashmentStatus.NotDone };

        /// <summary>
        /// Statuses when <see cref="Encashment" /> was formed.
        /// </summary>
        public static readonly EncashmentStatus[] Formed = new[] { EncashmentStatus.Recounted, EncashmentStatus.Posting, EncashmentStatus.InTransit, EncashmentStatus.Done, EncashmentStatus.NotDone };

        /// <summary>
        /// Statuses when <see cref="Encashment" /> is in process.
        /// </summary>
        public static readonly EncashmentStatus[] InProcess = new[] { EncashmentStatus.Waiting, EncashmentStatus.Assigned, EncashmentStatus.Recounted, EncashmentStatus.NotCounted, EncashmentStatus.Counting, EncashmentStatus.Posting };

        /// <summary>
        /// Statuses when <see cref="Encashment" /> was transited.
        /// </summary>
        public static readonly EncashmentStatus[] OnTheWay = new[] { EncashmentStatus.InTransit };

        /// <summary>
        /// Statuses <see cref="Encashment" /> with which it was not Done.
        /// </summary>
        public static readonly EncashmentStatus[] NotDone = new[] { EncashmentStatus.NotSent, EncashmentStatus.NotDone };

        /// <summary>
        /// Statuses which do not allow to assign <see cref="Encashment" /> on <see cref="Recalculation" />.
        /// </summary>
        public static readonly EncashmentStatus[] CanNotBeAssignedOnRecalculation = new[] { EncashmentStatus.InTransit, EncashmentStatus.Done, EncashmentStatus.NotDone, EncashmentStatus.NotSent };

        /// <summary>
        /// Statuses which do not allow to delete <see cref="Encashment" /> from <see cref="Recalculation" />.
        /// </summary>
        public static readonly EncashmentStatus[] CanNotBeDeletedFromRecalculation = new[] { EncashmentStatus.InTransit, EncashmentStatus.Done, EncashmentStatus.NotDone, EncashmentStatus.NotSent };

        /// <summary>
        /// Statuses which allow to assign <see cref="Encashment" /> on <see cref="Recalculation" />.
        /// </summary>
        public static readonly EncashmentStatus[] CanBeAssignedToRecalculationInCash = new[] { EncashmentStatus.NotCounted, EncashmentStatus.Assigned, EncashmentStatus.Counting, EncashmentStatus.Recounted };

        /// <summary>
        /// Statuses which allow to confirm <see cref="Recalculation" /> in cash.
        /// </summary>
        public static readonly EncashmentStatus[] RecalculationCanBeConfirmedInCash = new[] { EncashmentStatus.NotCounted, EncashmentStatus.Assigned, EncashmentStatus.Counting };

        /// <summary>
        /// Statuses which allow to cancel <see cref="Recalculation" /> in cash.
        /// </summary>
        public static readonly EncashmentStatus[] RecalculationCanBeReturnedInCash = new[] { EncashmentStatus.NotCounted, EncashmentStatus.Assigned, EncashmentStatus.Counting, EncashmentStatus.Recounted };

        /// <summary>
        /// Statuses which allow to delete <see cref="Recalculation" /> from route.
        /// </summary>
        public static readonly EncashmentStatus[] RecalculationCanBeDeleted = new[] { EncashmentStatus.NotCounted, EncashmentStatus.Assigned, EncashmentStatus.Counting, EncashmentStatus.Recounted };

        /// <summary>
        /// Statuses which indicate that transit was completed in cash.
        /// </summary>
        public static readonly EncashmentStatus[] TransitCompletedInCash = new[] { EncashmentStatus.Accepted, EncashmentStatus.NotCounted, EncashmentStatus.Counting, EncashmentStatus.Recounted, EncashmentStatus.Assigned, EncashmentStatus.Done };
    }
}
