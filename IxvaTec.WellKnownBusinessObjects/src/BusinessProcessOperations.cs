/*
 * Turns an enquiry operation, or a process direction paired with a process type, into one
 * BusinessProcessOperation through the two Detect overloads. ToStringUkr turns such a value back
 * into a Ukrainian label. The four arrays are fixed groups for membership tests. Reloading sits in
 * both the loading group and the unloading group, so a filter on either one picks it up. The
 * methods keep no state and can be called in any order.
 */
namespace IxvaTec.WellKnownBusinessObjects {
    using System;
    using Enquiries;

    /// <summary>
    /// Maps ixvatec processes and enquiry operations onto one operation kind, and holds the
    /// fixed operation groups used to filter ATM and non-ATM work.
    /// </summary>
    public static class BusinessProcessOperations
    {
        /// <summary>
        /// The four ATM operations; None, CashIn and CashOut are left out. The field is readonly
        /// but its elements are not, so writing into the array changes the group for every caller.
        /// </summary>
        public static readonly BusinessProcessOperation[] AtmOperations = {
                                                                              BusinessProcessOperation.Unloading,
                                                                              BusinessProcessOperation.Loading,
                                                                              BusinessProcessOperation.Reloading,
                                                                              BusinessProcessOperation.Service
                                                                          };

        /// <summary>
        /// Reloading counts here and again in AtmOperationsWithUnloading, so a check against either
        /// group matches it.
        /// </summary>
        public static readonly BusinessProcessOperation[] AtmOperationsWithLoading = {
                                                                                         BusinessProcessOperation.
                                                                                             Loading,
                                                                                         BusinessProcessOperation.
                                                                                             Reloading
                                                                                     };

        public static readonly BusinessProcessOperation[] AtmOperationsWithUnloading = {
                                                                                           BusinessProcessOperation.
                                                                                               Unloading,
                                                                                           BusinessProcessOperation.
                                                                                               Reloading
                                                                                       };

        /// <summary>
        /// The two operations that Detect(process, processType) returns for process types other
        /// than Atm and AtmCashIn.
        /// </summary>
        public static readonly BusinessProcessOperation[] NonAtmOperations = {
                                                                                 BusinessProcessOperation.CashIn,
                                                                                 BusinessProcessOperation.CashOut
                                                                             };

        /// <summary>
        /// Maps enquiry values one to one onto operations of the same name. Any other enquiry value
        /// yields None instead of an exception, so callers must test for None.
        /// </summary>
        public static BusinessProcessOperation Detect(AtmEnquiryOperation enquiryOperation)
        {
            switch (enquiryOperation) {
                case AtmEnquiryOperation.Reloading:
                    return BusinessProcessOperation.Reloading;
                case AtmEnquiryOperation.Loading:
                    return BusinessProcessOperation.Loading;
                case AtmEnquiryOperation.Unloading:
                    return BusinessProcessOperation.Unloading;
                case AtmEnquiryOperation.Service:
                    return BusinessProcessOperation.Service;
                default:
                    return BusinessProcessOperation.None;
            }
        }

        /// <summary>
        /// Chooses by direction first and by process type second. Example: InCash with Atm or
        /// AtmCashIn gives Loading, while OutCash with the same types gives Reloading; with Client,
        /// either direction gives CashIn or CashOut. This overload never yields Unloading or
        /// Service. Transit gives None whatever the type, and a process value outside the three
        /// cases throws ArgumentOutOfRangeException.
        /// </summary>
        public static BusinessProcessOperation Detect(BusinessProcess process, BusinessProcessType processType)
        {
            switch (process) {
                case BusinessProcess.InCash:
                    switch (processType) {
                        case BusinessProcessType.Atm:
                        case BusinessProcessType.AtmCashIn:
                            return BusinessProcessOperation.Loading;
                        default:
                            return BusinessProcessOperation.CashIn;
                    }
                case BusinessProcess.OutCash:
                    switch (processType) {
                        case BusinessProcessType.Atm:
                        case BusinessProcessType.AtmCashIn:
                            return BusinessProcessOperation.Reloading;
                        default:
                            return BusinessProcessOperation.CashOut;
                    }
                case BusinessProcess.Transit:
                    return BusinessProcessOperation.None;
                default:
                    throw new ArgumentOutOfRangeException("process", process, null);
            }
        }

        /// <summary>
        /// The Reloading label is the Loading and Unloading labels joined by " / ". None and any
        /// unlisted value both give an empty string, so the label cannot tell them apart.
        /// </summary>
        public static string ToStringUkr(BusinessProcessOperation operation)
        {
            switch (operation) {
                case BusinessProcessOperation.Loading:
                    return "завантаження";
                case BusinessProcessOperation.Unloading:
                    return "розвантаження";
                case BusinessProcessOperation.Reloading:
                    return "завантаження / розвантаження";
                case BusinessProcessOperation.Service:
                    return "техн. обсл.";
                case BusinessProcessOperation.CashIn:
                    return "приймання";
                case BusinessProcessOperation.CashOut:
                    return "видача";
                default:
                    return string.Empty;
            }
        }
    }
}
