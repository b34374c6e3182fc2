/*
 * Investigation name and date; the date is a non-nullable DateTime.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IPPWithDoubtfulInvestigation
    {
        System.DateTime DoubtfulInvestigationDate { get; set; }
        string DoubtfulInvestigationName { get; set; }
    }
}
