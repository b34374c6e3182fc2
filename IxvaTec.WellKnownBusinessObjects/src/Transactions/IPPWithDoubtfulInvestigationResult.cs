/*
 * A nullable investigation end date; null means no value is recorded.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IPPWithDoubtfulInvestigationResult
    {
        System.DateTime? DoubtfulInvestigationEndDate { get; set; }
    }
}
