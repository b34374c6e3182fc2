/*
 * Contract with a read-write bank name and two read-write boolean markers.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IInterbankPaymentPurposeData
    {
        string BankName { get; set; }
        bool IsNationalBank { get; set; }
        bool IsNonResident { get; set; }
    }
}
