/*
 * Collects fixed groupings of AccountType values and of account-number strings: the account types
 * each kind of party owns, plus the lists under Accounting. Every member is a static array on a
 * struct, so callers reach them through the type name and need no instance. The owner groups
 * overlap, for example AccruedIncomeForCSO is in both UnitIsOwner and ClientIsOwner, and IxvaTec
 * is in both UnitIsOwner and BranchIsOwner.
 */
namespace IxvaTec.WellKnownBusinessObjects.Core
{
    public struct AccountTypes
    {
        /// <summary>
        /// Every entry here also appears in AccountTypesByParty.UnitAccounts, which adds the road,
        /// unit settlement, bank and interbank types.
        /// </summary>
        public static AccountType[] UnitIsOwner = 
        { 
            AccountType.IxvaTec,
            AccountType.IxvaTecForMetallBars,
            AccountType.IxvaTecForMetallCoins,
            AccountType.IxvaTecForMetallInvestCoins,
            AccountType.InkasIxvaTec,
            AccountType.PostIxvaTec,
            AccountType.StocksInStockSouvenirs,
            AccountType.StocksInStockHolders,
            AccountType.FutureSpending,
            AccountType.CashierAccountsReceivable,
            AccountType.ClientAccountsReceivable,
            AccountType.OffBalanceAccount,
            AccountType.OffBalancePersonal,
            AccountType.OffBalanceRoad,
            AccountType.Atm,
            AccountType.AtmTransitForPaymentCards,
            AccountType.AtmTransitForPaymentCardsShortage,
            AccountType.AtmTransitForPaymentCardsSurplus,
            AccountType.Encashmet,
            AccountType.ClientAccountsPayable,
            AccountType.ClientAccountsPayableOut,
            AccountType.AccruedIncomeForCSO,
            AccountType.CommissionsIncomeFromCSO,
            AccountType.CommissionsIncomeFromOtherOperations,
            AccountType.PositionOnForeignCurrency,
            AccountType.PositionOnForeignCurrencyEq,
            AccountType.OtherIncomes,
            AccountType.OtherExpenses,
            AccountType.WriteoffLoss,
            AccountType.DoubtfulAccount,
            AccountType.DoubtfulRoad,
            AccountType.DoubtfulClientAccountsPayable,
            AccountType.ContraAccount,
        };

        /// <summary>
        /// Equals AccountTypesByParty.BranchAccounts without its four road types and OtherIncomes.
        /// </summary>
        public static AccountType[] BranchIsOwner =
        {
            AccountType.IxvaTec,
            AccountType.IxvaTecForMetallBars,
            AccountType.IxvaTecForMetallCoins, 
            AccountType.IxvaTecForMetallInvestCoins,
            AccountType.StocksInStockSouvenirs,
            AccountType.StocksInStockHolders,
            AccountType.FutureSpending,
            AccountType.CashierAccountsReceivable,
            AccountType.UnitsAccountsReceivable,
            AccountType.UnitsAccountsReceivableCashForCoins,
            AccountType.UnitsAccountsPayable,
            AccountType.UnitsAccountsPayableCashForCoins,
            AccountType.UnitsAccountsPayableForParty,
            AccountType.OffBalanceAccount,
            AccountType.OffBalancePersonal,
            AccountType.OffBalanceRoad,
        };

        /// <summary>
        /// Every entry is also in AccountTypesByParty.ClientAccounts, which adds the client
        /// receivable and payable types and BankEncashAccountsPayable.
        /// </summary>
        public static AccountType[] ClientIsOwner = 
        {
            AccountType.ClientCurrent,
            AccountType.ClientCurrentSurplus,
            AccountType.ClientDistribution,
            AccountType.BankAccountsReceivable,
            AccountType.AccruedIncomeForCSO,
        };

        /// <summary>
        /// All five are also in AccountTypesByParty.BankAccounts.
        /// </summary>
        public static AccountType[] BankIsOwner =
        {
            AccountType.BankEncashAccountsReceivableForBank,
            AccountType.BankEncashAccountsReceivableSurplus,
            AccountType.InterbankCommissionsOtherBank,
            AccountType.InterbankCommissionsOtherBankReturn, 
            AccountType.BankEncashAccountsPayableForBank,
        };

        #region Accounting

        /// <summary>
        /// Thirteen four-digit strings, held as text rather than numbers.
        /// </summary>
        public static string[] ClientCurrentMasks = 
        { 
            "2600",
            "2603",
            "2650",
            "2531",
            "3125",
            "3521",
            "3522",
            "3541",
            "3542",
            "3711",
            "3731",
            "3739",
            "2909"
        };

        /// <summary>
        /// The second entry begins with the first, so any string that starts with "28091" also
        /// starts with "2809".
        /// </summary>
        public static string[] ClientAccountsReceivableCollectionMasks = { "2809", "28091" };

        public static string[] AccruedIncomeForCSOMasks = { "3570", "3578", "3579" };

        /// <summary>
        /// The trailing comma after the last element is allowed in a C# array initializer and adds
        /// no entry.
        /// </summary>
        public static string[] IxvaTecMasks = { "1001", "1002", };

        /// <summary>
        /// Types that count as ixvatec accounts, including ATM, encashment and every road
        /// variant.
        /// </summary>
        public static AccountType[] IxvaTecAccounts = 
        {
            AccountType.IxvaTec,
            AccountType.PostIxvaTec,
            AccountType.InkasIxvaTec,
            AccountType.Atm,
            AccountType.Encashmet,
            AccountType.Road,
            AccountType.RoadForUnit,
            AccountType.RoadForBank,
        };

        /// <summary>
        /// Three four-digit strings, listed out of ascending order.
        /// </summary>
        public static string[] CommissionsIncomeFromCSOMasks = { "6110", "6109", "6119" };

        public static string[] EncashmetMasks = { "1005" };

        /// <summary>
        /// The plain, shortage and surplus transit types; all three are also in UnitIsOwner.
        /// </summary>
        public static AccountType[] AtmTransitForPaymentCardsAccounts = 
        {
            AccountType.AtmTransitForPaymentCards, 
            AccountType.AtmTransitForPaymentCardsShortage, 
            AccountType.AtmTransitForPaymentCardsSurplus,
        };

        /// <summary>
        /// All three road types are also in IxvaTecAccounts.
        /// </summary>
        public static AccountType[] RoadAccounts = { AccountType.Road, AccountType.RoadForBank, AccountType.RoadForUnit };

        /// <summary>
        /// Holds OffBalanceRoad and OffBalancePersonal but not OffBalanceAccount, which the owner
        /// groups list beside them.
        /// </summary>
        public static AccountType[] OffBalanceAccounts = { AccountType.OffBalanceRoad, AccountType.OffBalancePersonal };

        #endregion 
    }
}
