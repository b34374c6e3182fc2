/*
 * Read-only personalization settings that expose which customer the configuration is for.
 */
using IxvaTec.WellKnownBusinessObjects;

namespace obviRex.Config
{
    public interface IPersonalization
    {
        Customers Customer { get; }
    }
}
