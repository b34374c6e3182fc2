/*
 * Groups ATM case types by module and supplies a comparer that orders them by a fixed rank.
 * AtmCaseTypeComparer ranks Output, Reject, Deposit and RejectDeposit as 1 to 4 and any other
 * value as 100, then compares the ranks as integers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    public struct AtmCaseTypes
    {
        #region Multinominal Atm

        public static readonly AtmCaseType[] Multinominal = 
        { 
            AtmCaseType.Reject, 
            AtmCaseType.RejectDeposit, 
            AtmCaseType.Deposit
        };

        /// <summary>
        /// Multinominal without Deposit; each reject type also sits in exactly one module group
        /// below.
        /// </summary>
        public static readonly AtmCaseType[] Rejects = 
        { 
            AtmCaseType.Reject, 
            AtmCaseType.RejectDeposit 
        };
        
        #endregion 
        #region AtmModule

        public static readonly AtmCaseType[] DepositModule = 
        { 
            AtmCaseType.Deposit, 
            AtmCaseType.RejectDeposit 
        };

        public static readonly AtmCaseType[] OutputModule = 
        { 
            AtmCaseType.Output, 
            AtmCaseType.Reject 
        };
        
        #endregion 
    }

    public class AtmCaseTypeComparer : IComparer<AtmCaseType>
    {
        public int Compare(AtmCaseType x, AtmCaseType y)
        {
            // Two different values outside the four ranked ones both rank 100 and so also compare
            // as 0.
            if (x == y)
                return 0;

            Func<AtmCaseType, int> rank = act =>
            {
                switch (act)
                {
                    case AtmCaseType.Output:
                        return 1;

                    case AtmCaseType.Deposit:
                        return 3;

                    case AtmCaseType.Reject:
                        return 2;

                    case AtmCaseType.RejectDeposit:
                        return 4;

                    default:
                        return 100;
                }
            };

            // Example: Compare(Deposit, Reject) compares 3 with 2 and returns a positive number,
            // so Reject sorts before Deposit even though the switch lists Deposit first.
            return new Comparer(CultureInfo.InvariantCulture).Compare(rank(x), rank(y));
        }
    }
}
