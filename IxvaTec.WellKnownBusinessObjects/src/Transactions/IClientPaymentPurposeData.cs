/*
 * Contract with one read-write string property, ClientName.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IClientPaymentPurposeData
    {
        string ClientName { get; set; }
    }
}
