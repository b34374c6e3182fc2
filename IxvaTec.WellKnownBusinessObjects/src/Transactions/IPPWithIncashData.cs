/*
 * Incoming-cash record: encashment, acceptance and recalculation dates; declared, actual,
 * doubtful, non-payment and transaction amounts; the handlers' names and passport data; currency
 * codes, account, symbol and guilty party. EncashDate, Operation and the currency codes match
 * IPPWithOutcashData, so one property can serve both.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IPPWithIncashData
	{
        System.DateTime EncashDate { get; set; }
        string Operation { get; set; }

        string AcceptedRouteNum { get; set; }
        System.DateTime AcceptDate { get; set; }
        System.DateTime RecalculationDate { get; set; }

        decimal AmountDeclared { get; set; }
        decimal AmountActual { get; set; }
        /// <summary>
        /// AmountRate is a double while the amounts are decimal, so combining them needs an
        /// explicit cast.
        /// </summary>
        double AmountRate { get; set; }

        string EncashInspectorName { get; set; }
        string EncashInspectorPassportData { get; set; }

        string RecInspectorName { get; set; }
        string RecInspectorPassportData { get; set; }

        string RecCashierName { get; set; }
        string RecCashierPassportData { get; set; }

        decimal AmountDoubtful { get; set; }
        decimal AmountNonPayment { get; set; }
        decimal AmountTransaction { get; set; }

        string CurrencyIso3LetterCode { get; set; }
        bool IsCurrency { get; set; }
        int CurrencyIsoNumericCode { get; set; }

        string Account { get; set; }
        string Symbol { get; set; }

        string RecGuiltyName { get; set; }
	}
}
