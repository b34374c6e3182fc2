/*
 * Transaction amount with its currency held as both a numeric and a letter code.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface ITransactionPaymentPurposeData
	{
        decimal TransactionAmount { get; set; }
        int TransactionCurrencyCode { get; set; }
        string TransactionCurrencyLetterCode { get; set; }
	}
}
