namespace IxvaTec.WellKnownBusinessObjects.Enquiries
{
    /// <summary>
    /// Special constants with groups of <see cref="EnquiryStatus" /> statuses.
    /// </summary>
    public static class EnquiryStatuses
    {
        /// <summary>
        /// Array of statuses from which enquiry can be canceled.
        /// </summary>
        public static readonly EnquiryStatus[] CanBeCancelled = new[] { EnquiryStatus.New, EnquiryStatus.OnAgreement, EnquiryStatus.Confirmed };

        /// <summary>
        /// Array of statuses from which enquiry can be returned to 'New' status.
        /// </summary>
        public static readonly EnquiryStatus[] CanBeReturned = new[] { EnquiryStatus.Confirmed, EnquiryStatus.OnAgreement, EnquiryStatus.Cancelled };

        /// <summary>
        /// Array of statuses from which enquiry can be confirmed.
        /// </summary>
        public static readonly EnquiryStatus[] CanBeConfirmed = new[] { EnquiryStatus.New, EnquiryStatus.OnAgreement };

        /// <summary>
        /// Array of statuses from which enquiry can be sent to agreement.
        /// </summary>
        public static readonly EnquiryStatus[] CanBeSentToAgreement = new[] { EnquiryStatus.New };
    }
}
