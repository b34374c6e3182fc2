/*
 * Groups transaction events into fixed sets that callers can test membership against. Two sets
 * cover events that move a transaction into or out of cash, and the others cover enquiries,
 * encashment, recalculation, the recount centre and the back office. The sets overlap, so one
 * event can belong to several: Enquiries_InputEnquiryConfirmed, for example, is in both
 * InCashEvents and InputEnquiryEvents.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
	/// <summary>
	/// The sets differ in scope and are not nested. CIT_InputAccepted is an input encashment event
	/// but is not in InCashEvents, and BackOffice_PaymentForInCash is in neither cash set.
	/// </summary>
	public static class TransactionEvents
	{
		// Список событий, которые должны перевести транзакцию в наличие
		public static readonly TransactionEvent[] InCashEvents = {
			TransactionEvent.Enquiries_InputEnquiryConfirmed,
			TransactionEvent.EncashCenter_InputInTransit,
			TransactionEvent.EncashCenter_InputAccepted,
			TransactionEvent.RecCenter_InputRecalculated,
			TransactionEvent.RecCenter_InputRecalculationConfirmed
		};


		// Список событий, которые должны перевести транзакцию в расход
		public static readonly TransactionEvent[] OutCashEvents = {
			TransactionEvent.EncashCenter_OutputAccepted,
			TransactionEvent.EncashCenter_OutputConfirmed,
			TransactionEvent.Enquiries_OutputEnquiryConfirmed,
			TransactionEvent.RecCenter_OutputRecalculated,
			TransactionEvent.RecCenter_OutputRecalculationConfirmed
		};






		// Входящие обращения
		public static readonly TransactionEvent[] InputEnquiryEvents = {
			TransactionEvent.Enquiries_InputEnquiryConfirmed
		};

		// Исходящие обращения
		public static readonly TransactionEvent[] OutputEnquiryEvents = {
			TransactionEvent.Enquiries_OutputEnquiryConfirmed
		};

		// Входящие инкассации
		public static readonly TransactionEvent[] InputEncashmentEvents = {
			TransactionEvent.CIT_InputAccepted,
			TransactionEvent.EncashCenter_InputAccepted,
			TransactionEvent.EncashCenter_InputInTransit
		};

		// Исходящие инкассации
		public static readonly TransactionEvent[] OutputEncashmentEvents = {
			TransactionEvent.EncashCenter_OutputAccepted,
			TransactionEvent.EncashCenter_OutputConfirmed
		};

		// Входящие пересчеты
		public static readonly TransactionEvent[] InputRecalculationEvents = {
			TransactionEvent.RecCenter_InputRecalculated
		};

		// Исходящие пересчеты
		public static readonly TransactionEvent[] OutputRecalculationEvents = {
			TransactionEvent.RecCenter_OutputRecalculated
		};


		// События пересчетного центра
		public static TransactionEvent[] CashCenterEvents = {
			TransactionEvent.RecCenter_InputRecalculated,
			TransactionEvent.RecCenter_InputRecalculationConfirmed,
			TransactionEvent.RecCenter_OutputRecalculated,
			TransactionEvent.RecCenter_OutputRecalculationConfirmed
		};


		// События Back Office
		public static readonly TransactionEvent[] BackOfficeEvents = {
			TransactionEvent.BackOffice_PaymentForInCash
		};
	}
}
