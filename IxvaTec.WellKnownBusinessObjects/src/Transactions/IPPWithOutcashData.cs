/*
 * Outgoing-cash record: enquiry number, date and note, encashment date, operation, amount, route
 * number and currency codes; the enquiry trio repeats IPPWithEnquiryData exactly.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IPPWithOutcashData
	{
        string EnquiryNum { get; set; }
        System.DateTime EnquiryDate { get; set; }
        string EnquiryNote { get; set; }

        System.DateTime EncashDate { get; set; }
        string Operation { get; set; }
        decimal Amount { get; set; } // Amount
        string PostedRouteNum { get; set; } // Route number

        string CurrencyIso3LetterCode { get; set; } // Money/currency
        int CurrencyIsoNumericCode { get; set; }
	}
}
