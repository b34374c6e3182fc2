/*
 * Contract for six read-write strings that pair a name with an identity card number for each of
 * the senior, regular and duty collectors.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IPPWithCollectorData
    {
        string SeniorCollectorName { get; set; }
        string SeniorCollectorIdentityCardNum { get; set; }
        string CollectorName { get; set; }
        string CollectorIdentityCardNum { get; set; }
        string DutyCollectorName { get; set; }
        string DutyCollectorIdentityCardNum { get; set; }
    }
}
