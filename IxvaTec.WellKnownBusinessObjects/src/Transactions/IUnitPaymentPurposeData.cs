/*
 * A single settable UnitName string and nothing else.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IUnitPaymentPurposeData
	{
        string UnitName { get; set; }
	}
}
