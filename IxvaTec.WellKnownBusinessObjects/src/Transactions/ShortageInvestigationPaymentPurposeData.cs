/*
 * Carries the data of a shortage-investigation document: the transaction amount and currency, the
 * counterparty, and the investigation's guilty party, amount, currency, dates and related document
 * references. All members are plain auto-properties with no checks and no derived values. MakeFake
 * returns a filled sample.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
	using System;



	public class ShortageInvestigationPaymentPurposeData: IPaymentPurposeData, ITransactionPaymentPurposeData, IPPWithPartyData
	{
		#region Реализация ITransactionPaymentPurposeData

		/// <summary>
		/// Stored apart from ShortageInvestigationAmount; nothing here relates the two, and the
		/// sample sets them to 100 and 1000.
		/// </summary>
		public decimal TransactionAmount { get; set; }		// Сумма транзакции
		public Int32 TransactionCurrencyCode { get; set; }		// код валюты (ISO)
		public string TransactionCurrencyLetterCode { get; set; }		// код валюты (3-буквенный)

		#endregion


		#region Реализация IPPWithPartyData

		public string PartyName { get; set; }		// контрагент - наименование
		public string PartyRegisterCode { get; set; }		// контрагент - код предприятия (=ОКПО/ЕГРПОУ)
		public string PartyBankInstitutionCode { get; set; }		// контрагент - МФО

		#endregion


		#region Данные расследования недостачи

		public string ShortageInvestigationGuiltyName { get; set; }		// ФИО виновного в недостаче
		/// <summary>
		/// Non-nullable, unlike the closing, posting and recalculation dates. An unset detection
		/// date therefore reads as DateTime.MinValue, while the other three can be null.
		/// </summary>
		public DateTime ShortageInvestigationDate { get; set; }		// Дата обнаружения
		public DateTime? ShortageInvestigationEndDate { get; set; }		// Дата закрытия

		public decimal ShortageInvestigationAmount { get; set; }		// Сумма недостачи
		/// <summary>
		/// The letter code and the numeric code are separate fields, and nothing here keeps them
		/// matching.
		/// </summary>
		public string ShortageInvestigationCurrencyLetterCode { get; set; }		// Валюта недостачи (3-буквенный код)
		public Int32 ShortageInvestigationCurrencyCode { get; set; }		// Валюта недостачи (ISO-код)

		public string EnquiryDocNum { get; set; }
		public DateTime? PostedDate { get; set; }
		public DateTime? RecalculationDate { get; set; }
		public string RecalculationName { get; set; }

		#endregion


		/// <summary>
		/// Uses the same currency for the transaction and the shortage. Dates are relative to
		/// today: posted yesterday, detected and recalculated today, and closed tomorrow.
		/// </summary>
		public static ShortageInvestigationPaymentPurposeData MakeFake()
		{
			return new ShortageInvestigationPaymentPurposeData()
			{
				TransactionAmount = 100,
				TransactionCurrencyCode = IxvaTec.Shared.CustomTypes.Currency.Uah.IsoNumericCode,
				TransactionCurrencyLetterCode = IxvaTec.Shared.CustomTypes.Currency.Uah.Iso3LetterCode,

				PartyName = "ООО \"Ромашка\"",
				PartyRegisterCode = "123456",
				PartyBankInstitutionCode = "300000",

				ShortageInvestigationGuiltyName = "Иванов И.И.",
				ShortageInvestigationDate = DateTime.Today,
				ShortageInvestigationEndDate = DateTime.Today.AddDays(1),

				ShortageInvestigationAmount = 1000M,
				ShortageInvestigationCurrencyLetterCode = IxvaTec.Shared.CustomTypes.Currency.Uah.Iso3LetterCode,
				ShortageInvestigationCurrencyCode = IxvaTec.Shared.CustomTypes.Currency.Uah.IsoNumericCode,

				EnquiryDocNum = "000001/2019",
				PostedDate = DateTime.Today.AddDays(-1),
				RecalculationDate = DateTime.Today,
				RecalculationName = "111/1"
			};
		}
	}
}
