/*
 * Exposes a single settable name of the main organization.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IPPWithMainOrganizationData
    {
        string MainOrganizationName { get; set; }
    }
}
