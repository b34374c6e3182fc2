/*
 * Contract for six read-write string properties that describe an ATM: the bank name, two numbers,
 * the kind, the address and the location.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IAtmPaymentPurposeData
    {
        string AtmBankName { get; set; }
        string AtmNum { get; set; }
        string AtmFullNum { get; set; }
        string AtmKind { get; set; }
        string AtmAddress { get; set; }
        string AtmLocation { get; set; }
    }
}
