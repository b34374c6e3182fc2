/*
 * Splits bank types into head offices, two values, and branches, five values, as readonly arrays.
 */
namespace IxvaTec.WellKnownBusinessObjects.Core
{
    public static class BankTypes
    {
        public static readonly BankType[] HeadOffices = { BankType.CentralOffice, BankType.Direction };
        public static readonly BankType[] Branches = { BankType.LocalBranch, BankType.LocalRepresentativeOffice, BankType.ExchangeOffice, BankType.ExternalBranch, BankType.ExternalRepresentativeOffice };
    }
}
