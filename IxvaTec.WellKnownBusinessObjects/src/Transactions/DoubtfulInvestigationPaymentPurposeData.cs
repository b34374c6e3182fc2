/*
 * Carries a transaction's amount and currency, an investigation's name and dates, and a party's
 * name and codes, and exposes them through several small interfaces. MakeFake supplies a filled
 * sample instance.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions{
    using System;

    public class DoubtfulInvestigationPaymentPurposeData :
        IPaymentPurposeData,
        ITransactionPaymentPurposeData,
        IPPWithDoubtfulInvestigation,
        IPPWithDoubtfulInvestigationResult,
        IPPWithPartyData
    {
        public decimal TransactionAmount { get; set; }
        public int TransactionCurrencyCode { get; set; }
        public string TransactionCurrencyLetterCode { get; set; }
        public DateTime DoubtfulInvestigationDate { get; set; }
        public string DoubtfulInvestigationName { get; set; }
        /// <summary>
        /// Nullable, unlike the start date, so the end date can be absent.
        /// </summary>
        public DateTime? DoubtfulInvestigationEndDate { get; set; }
        public string PartyName { get; set; }
        public string PartyRegisterCode { get; set; }
        public string PartyBankInstitutionCode { get; set; }

        /// <summary>
        /// Builds a sample with an amount of 100.00 and both hryvnia currency codes taken from
        /// Currency.Uah, so the numeric and letter codes agree. The investigation starts today and
        /// ends one day later.
        /// </summary>
        public static DoubtfulInvestigationPaymentPurposeData MakeFake()
        {
            return new DoubtfulInvestigationPaymentPurposeData
                   {
                       TransactionAmount = 100.00M,
                       TransactionCurrencyCode = IxvaTec.Shared.CustomTypes.Currency.Uah.IsoNumericCode,
                       TransactionCurrencyLetterCode = IxvaTec.Shared.CustomTypes.Currency.Uah.Iso3LetterCode,
                       DoubtfulInvestigationDate = DateTime.Today,
                       DoubtfulInvestigationName = "111/1",
                       DoubtfulInvestigationEndDate = DateTime.Today.AddDays(1),
                       PartyName = "ООО \"Ромашка\"",
                       PartyRegisterCode = "123456",
                       PartyBankInstitutionCode = "300000"
                   };
        }
    }
}
