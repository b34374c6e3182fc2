/*
 * Builds the account-type lists for each kind of party: unit, branch, ATM, client and bank. Each
 * static property returns a newly allocated List on every read, so a caller may add or remove
 * entries without affecting other callers or later reads, at the cost of one allocation per
 * access. The lists overlap: Road is in the unit, branch and bank lists, and
 * BankAccountsReceivable and BankEncashAccountsPayable are in the unit, client and bank lists, so
 * membership alone does not identify a single party. Where AccountTypes has a matching owner
 * array, the list here contains every entry of it.
 */
using System.Collections.Generic;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Declared as an ordinary class, but every member is static, so no instance is needed.
    /// </summary>
    public class AccountTypesByParty
    {
        #region Server

        /// <summary>
        /// The widest list: all of AccountTypes.UnitIsOwner plus the road variants, the unit
        /// settlement types, and the bank and interbank types.
        /// </summary>
        public static List<AccountType> UnitAccounts
        {
            // No instance is cached, so two reads return two distinct lists with equal contents.
            get
            {
                // The region markers inside the initializer only group lines and change neither
                // the contents nor the order; each type appears once, so Count equals the number
                // of distinct types.
                return new List<AccountType>
                {
                    #region Balanced

                    AccountType.IxvaTec,
                    AccountType.PostIxvaTec,
                    AccountType.IxvaTecForMetallBars,
                    AccountType.IxvaTecForMetallCoins,
                    AccountType.IxvaTecForMetallInvestCoins,
                    AccountType.InkasIxvaTec,
                    AccountType.Atm,
                    AccountType.Encashmet,

                    AccountType.Road,
                    AccountType.RoadForBank,
                    AccountType.RoadForUnit,
                    AccountType.RoadForMetallBars,
                    AccountType.RoadForMetallCoins,
                    AccountType.RoadForMetallInvestCoins,

                    AccountType.CashierAccountsReceivable,
                    AccountType.ClientAccountsReceivable,
                    AccountType.ClientAccountsPayable,
                    AccountType.ClientAccountsPayableOut,
                    AccountType.AtmTransitForPaymentCards,
                    AccountType.AtmTransitForPaymentCardsShortage,
                    AccountType.AtmTransitForPaymentCardsSurplus,

                    AccountType.StocksInStockSouvenirs,
                    AccountType.StocksInStockHolders,
                    AccountType.FutureSpending,

                    AccountType.AccruedIncomeForCSO,
                    AccountType.PositionOnForeignCurrency,
                    AccountType.PositionOnForeignCurrencyEq,

                    AccountType.UnitsAccountsReceivable,
                    AccountType.UnitsAccountsReceivableCashForCoins,
                    AccountType.UnitsAccountsPayable,
                    AccountType.UnitsAccountsPayableCashForCoins,
                    AccountType.UnitsAccountsPayableForParty,

                    AccountType.UnitsAccountsReceivableForMetall,
                    AccountType.UnitsAccountsReceivableForCoins,
                    AccountType.UnitsAccountsPayableForMetall,
                    AccountType.UnitsAccountsPayableForCoins,

                    AccountType.CommissionsIncomeFromCSO,
                    AccountType.CommissionsIncomeFromOtherOperations,
                    AccountType.OtherIncomes,
                    AccountType.OtherExpenses,
                    AccountType.WriteoffLoss,

                    AccountType.ContraAccount,

                    AccountType.BankEncashAccountsPayable,
                    AccountType.BankEncashAccountsReceivable,
                    AccountType.BankAccountsReceivable,
                    AccountType.InterbankCommissionsIncome,
                    AccountType.InterbankCommissionsExpense,
                    AccountType.InterbankIntTransitAccount,
                    AccountType.InterbankIntCommissionsIncome,
                    AccountType.InterbankIntCommissionsExpense,

                    #endregion

                    #region Off Balance

                    AccountType.OffBalanceAccount,
                    AccountType.OffBalancePersonal,
                    AccountType.OffBalanceRoad,

                    #endregion

                    #region Doubtful

                    AccountType.DoubtfulAccount,
                    AccountType.DoubtfulRoad,
                    AccountType.DoubtfulClientAccountsPayable,

                    #endregion
                };
            }
        }

        /// <summary>
        /// AccountTypes.BranchIsOwner plus Road, the three metal road types and OtherIncomes;
        /// unlike UnitAccounts it has no RoadForBank or RoadForUnit.
        /// </summary>
        public static List<AccountType> BranchAccounts
        {
            get
            {
                return new List<AccountType>
                {
                    #region Balanced

                    AccountType.IxvaTec,
                    AccountType.IxvaTecForMetallBars,
                    AccountType.IxvaTecForMetallCoins,
                    AccountType.IxvaTecForMetallInvestCoins,

                    AccountType.Road,
                    AccountType.RoadForMetallBars,
                    AccountType.RoadForMetallCoins,
                    AccountType.RoadForMetallInvestCoins,

                    AccountType.StocksInStockSouvenirs,
                    AccountType.StocksInStockHolders,
                    AccountType.FutureSpending,

                    AccountType.CashierAccountsReceivable,
                    AccountType.UnitsAccountsReceivable,
                    AccountType.UnitsAccountsReceivableCashForCoins,
                    AccountType.UnitsAccountsPayable,
                    AccountType.UnitsAccountsPayableCashForCoins,
                    AccountType.UnitsAccountsPayableForParty,

                    #endregion

                    #region Off Balance

                    AccountType.OffBalanceAccount,
                    AccountType.OffBalancePersonal,
                    AccountType.OffBalanceRoad,

                    #endregion

                    #region Incomes

                    AccountType.OtherIncomes,

                    #endregion
                };
            }
        }

        /// <summary>
        /// Only Atm and AtmTransitForPaymentCards; the shortage and surplus transit types that
        /// UnitAccounts carries are not in this list.
        /// </summary>
        public static List<AccountType> AtmAccounts
        {
            get
            {
                return new List<AccountType>
                {
                    AccountType.Atm, 
                    AccountType.AtmTransitForPaymentCards
                };
            }
        }

        /// <summary>
        /// All of AccountTypes.ClientIsOwner plus the client receivable, receivable-collection and
        /// payable types and BankEncashAccountsPayable; ClientAccountsReceivableCollection appears
        /// in no other list in this class.
        /// </summary>
        public static List<AccountType> ClientAccounts
        {
            get
            {
                return new List<AccountType>
                {
                    AccountType.ClientCurrent,
                    AccountType.ClientCurrentSurplus,
                    AccountType.ClientDistribution,
                    AccountType.ClientAccountsReceivable,
                    AccountType.ClientAccountsReceivableCollection, 
                    AccountType.ClientAccountsPayable,
                    AccountType.ClientAccountsPayableOut,
                    AccountType.AccruedIncomeForCSO,
                    AccountType.BankAccountsReceivable,
                    AccountType.BankEncashAccountsPayable
                };
            }
        }

        /// <summary>
        /// All of AccountTypes.BankIsOwner plus Road, the general and metal bank-encash types and
        /// the interbank commission types; of the road types, only the plain Road is here.
        /// </summary>
        public static List<AccountType> BankAccounts
        {
            get
            {
                return new List<AccountType>
                {
                    AccountType.Road,
                    AccountType.BankEncashAccountsReceivable,
                    AccountType.BankEncashAccountsReceivableForBank,
                    AccountType.BankEncashAccountsReceivableSurplus,
                    AccountType.BankEncashAccountsPayable,
                    AccountType.BankEncashAccountsPayableForBank,
                    AccountType.BankAccountsReceivable,
                    AccountType.BankEncashAccountsReceivableForMetall,
                    AccountType.BankEncashAccountsPayableForMetall,
                    AccountType.InterbankCommissionsExpense,
                    AccountType.InterbankCommissionsIncome,
                    AccountType.InterbankCommissionsOtherBank,
                    AccountType.InterbankCommissionsOtherBankReturn,
                };
            }
        }

        #endregion 
    }
}
