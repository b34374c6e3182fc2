/*
 * Holds namespace strings for contract types: a root namespace plus nested ones for custom types,
 * contracts, and data, service and fault contracts, each starting with the root's text.
 */
namespace Fenteren.Shared
{
    internal class CommonSettings
    {
        public const string DefaultNamespace = "https://fenteren.com/";
        public const string DefaultCustomTypesNamespace = "https://fenteren.com/CustomTypes/";
        public const string DefaultContractsNamespace = "https://fenteren.com/Contracts/";
        public const string DefaultDataContractsNamespace = "https://fenteren.com/Contracts/Data/";
        public const string DefaultServiceContractsNamespace = "https://fenteren.com/Contracts/Service/";
        public const string DefaultFaultContractNamespace = "https://fenteren.com/Contracts/Fault/";
    }
}
