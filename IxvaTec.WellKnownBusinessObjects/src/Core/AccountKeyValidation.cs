/*
 * Checks the control digit of a pre-IBAN account against its bank MFO with a weighted digit sum;
 * AccountConverter relies on it to accept an account sliced from an IBAN.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Контроль работы счетов.
    /// </summary>
    public class AccountKeyValidation
    {
        private const long CalculateValue = 1371371371371371371;


        /// <summary>
        /// Валидировать счет по формату.
        /// </summary>
        /// <param name="account">Счет.</param>
        /// <param name="mfo">Мфо.</param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool Validate(string account, string mfo)
        {
            mfo = mfo.Remove(mfo.Length - 1);
            int len = account.Length;
            if (len < 5)
                return false;

            var ch = mfo + account;
            // Joins the MFO, minus its last character, with the account, and zeroes the account's
            // fifth character so the digit being checked does not weigh in.
            ch = ch.Remove((mfo.Length + 4), 1);
            ch = ch.Insert((mfo.Length + 4), "0");
            var mas = new int[19];
            var s = CalculateValue.ToString();
            for (int i = 0; i < ch.Length; i++)
            {
                // Every character must be a digit, or Convert.ToInt16 throws FormatException; only
                // the last digit of its product with the matching CalculateValue digit is kept.
                var intCh = Convert.ToInt16(ch[i].ToString());
                var intCalc = Convert.ToInt16(s[i].ToString());

                var m = intCh * intCalc;
                m = Convert.ToInt32(m.ToString().Substring((m.ToString().Length - 1), 1));
                mas[i] = m;
            }

            var summ = mas.Aggregate(0, (current, t) => current + t);
            summ = summ + len;
            // Example: a digit sum of 23 plus length 10 gives 33, and 3 times 7 is 21, so the
            // fifth account character must be 1.
            summ = Convert.ToInt32(summ.ToString().Substring((summ.ToString().Length - 1), 1)) * 7;
            var res = summ.ToString().Substring((summ.ToString().Length - 1), 1);
            return account.Substring(4, 1) == res;
        }
    }
}
