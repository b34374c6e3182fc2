/*
 * Derives an AtmKind from the modules an ATM has, and lists kinds grouped by ATM type and by
 * module.
 */
namespace IxvaTec.WellKnownBusinessObjects.Core
{
    public static class AtmKinds
    {
        public static AtmKind Detect(bool hasCashInModule, bool hasCashOutModule)
        {
            // Both flags give CashInCashOut and only cash-in gives CashIn; every other case gives
            // CashOut, including both flags false.
            return hasCashInModule && hasCashOutModule ? AtmKind.CashInCashOut :
                   hasCashInModule ? AtmKind.CashIn : AtmKind.CashOut;
        }

        #region Atm Kinds

        /// <summary>
        /// Holds the kinds with an output module, the same two as WithOutputModule.
        /// </summary>
        public static readonly AtmKind[] ATM = 
        { 
            AtmKind.CashOut,
            AtmKind.CashInCashOut
        };

        public static readonly AtmKind[] AtmCashIn = { AtmKind.CashIn };

        #endregion
        #region Modules

        public static readonly AtmKind[] WithDepositModule = 
        { 
            AtmKind.CashIn,
            AtmKind.CashInCashOut
        };

        public static readonly AtmKind[] WithOutputModule = 
        { 
            AtmKind.CashOut,
            AtmKind.CashInCashOut
        };

        #endregion
    }
}
