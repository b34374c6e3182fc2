namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    /// <summary>
    /// Marks a class as payment purpose data.
    /// </summary>
    public interface IPaymentPurposeData
    {
    }
}
