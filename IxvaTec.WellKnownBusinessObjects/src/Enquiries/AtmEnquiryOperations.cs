namespace IxvaTec.WellKnownBusinessObjects.Enquiries
{
    /// <summary>
    /// Special constants with groups of <see cref="AtmEnquiryOperation" /> statuses.
    /// </summary>
    public static class AtmEnquiryOperations
    {
        /// <summary>
        /// Operations which involve cash loading into ATM.
        /// </summary>
        public static readonly AtmEnquiryOperation[] LoadingCash = new[] { AtmEnquiryOperation.Loading, AtmEnquiryOperation.Reloading };

        /// <summary>
        /// Operaions which involve cash unloading from ATM.
        /// </summary>
        public static readonly AtmEnquiryOperation[] UnloadingCash = new[] { AtmEnquiryOperation.Unloading, AtmEnquiryOperation.Reloading };

        /// <summary>
        /// Operations which do not involve cash loading into ATM.
        /// </summary>
        public static readonly AtmEnquiryOperation[] NotLoadingCash = new[] { AtmEnquiryOperation.Unloading, AtmEnquiryOperation.Service };

        /// <summary>
        /// Operations which do not involve cash unloading from ATM.
        /// </summary>
        public static readonly AtmEnquiryOperation[] NotUnloadingCash = new[] { AtmEnquiryOperation.Loading, AtmEnquiryOperation.Service };
    }
}
