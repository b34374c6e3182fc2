/*
 * Groups TransactionStatus values into named arrays, each listing the statuses that fall into a
 * category or allow a given action on a transaction. Every property getter builds a new array on
 * each read, so a caller may change the result without affecting other callers.
 * PaymentPurposeCanBeRebuilt is instead a public static field holding one shared array, so any
 * change to its elements or any reassignment is seen by all readers.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public static class TransactionStatuses
    {
        /// <summary>
        /// NotHeld, Held and Canceled share no status and together name nine statuses.
        /// </summary>
        public static TransactionStatus[] NotHeld
        {
            get { return new[] { TransactionStatus.ToClarify, TransactionStatus.CorrectionPending, TransactionStatus.Ready, TransactionStatus.Confirmed, TransactionStatus.Exported }; }
        }

        public static TransactionStatus[] Held
        {
            get { return new [] { TransactionStatus.Held, }; }
        }

        public static TransactionStatus[] Canceled
        {
            get { return new[] { TransactionStatus.Canceled, TransactionStatus.Error, TransactionStatus.Combined }; }
        }


        /// <summary>
        /// Unlike the other sets, this one lists statuses that block the action.
        /// </summary>
        public static TransactionStatus[] CannotBeDeleted
        {
            get { return new[] { TransactionStatus.Confirmed, TransactionStatus.Exported, TransactionStatus.Held, TransactionStatus.Combined }; }
        }


        public static TransactionStatus[] CanBeConfirmed
        {
            // Canceled and Error can be confirmed again, while Confirmed itself is absent.
            get { return new[] { TransactionStatus.Ready, TransactionStatus.CorrectionPending, TransactionStatus.Canceled, TransactionStatus.Error }; }
        }


		public static TransactionStatus[] CanBeCancelled
		{
			// Combined can be cancelled, but Canceled and Error are absent.
			get { return new[] { TransactionStatus.CorrectionPending, TransactionStatus.Ready, TransactionStatus.Confirmed, TransactionStatus.Exported, TransactionStatus.Held, TransactionStatus.ToClarify, TransactionStatus.Combined }; }
		}

        public static TransactionStatus[] CanBeCombined
        {
            get { return new [] { TransactionStatus.Ready }; }
        }


		public static TransactionStatus[] CanBePrepared
		{
			// Matches CanBeConfirmed without Ready.
			get { return new[] { TransactionStatus.CorrectionPending, TransactionStatus.Canceled, TransactionStatus.Error }; }
		}

        public static TransactionStatus[] CanBeReformed
        {
            // Covers every status from NotHeld, Held and Canceled except Combined.
            get { return new[] { TransactionStatus.CorrectionPending, TransactionStatus.Ready, TransactionStatus.Confirmed, TransactionStatus.Exported, TransactionStatus.Held, TransactionStatus.ToClarify, TransactionStatus.Canceled, TransactionStatus.Error }; }
        }


		public static TransactionStatus[] CorrectionFlagCanBeChanged
		{
			get { return new[] { TransactionStatus.CorrectionPending, TransactionStatus.Ready, }; }
		}

        public static TransactionStatus[] VerificationCanBeDiscarded
        {
            get { return new [] { TransactionStatus.Ready }; }
        }

        public static TransactionStatus[] CanBeVerified
        {
            get { return new[] { TransactionStatus.Ready }; }
        }


        /// <summary>
        /// Built once when the class initializes and returned as the same instance on every access.
        /// </summary>
        public static  TransactionStatus[] PaymentPurposeCanBeRebuilt = new[] { TransactionStatus.ToClarify, TransactionStatus.CorrectionPending, TransactionStatus.Ready };
   }
}
