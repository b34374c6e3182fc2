/*
 * Converts bank account numbers between the pre-IBAN Ukrainian form and Ukrainian IBAN through one
 * static method that switches first on the source format, then on the target. Identical formats
 * return the input unchanged. The old-to-IBAN path pads the account, prefixes the country code and
 * MFO, and passes the string to AccountIBANKeyValidation.Calculate. The IBAN-to-old path slices
 * out the MFO and the account, and accepts the result only if AccountKeyValidation confirms its
 * control digit. Any other pair of formats throws NotSupportedException.
 */
using System.Linq;
using System;
using System.Text;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Converter for account names between different formats.
    /// </summary>
    public class AccountConverter
    {
        /// <summary>
        /// Converts account from given format to given format.
        /// </summary>
        /// <param name="account">Account.</param>
        /// <param name="fromFormat">Source format.</param>
        /// <param name="toFormat">Target Format.</param>
        /// <param name="args">Arguments to perform convertation.</param>
        /// <returns>Converted account.</returns>
        /// <exception cref="ArgumentException">Invalid arguments used for convertation.</exception>
        /// <exception cref="FormatException">Invalid account name.</exception>
        /// <exception cref="NotSupportedException">Convertation to/from given format is not supported.</exception>
        public static string Convert(string account, AccountFormat fromFormat, AccountFormat toFormat, params string[] args)
        {
            switch (fromFormat)
            {
                case AccountFormat.UkraineUntil2019:
                    switch (toFormat)
                    {
                        case AccountFormat.UkraineUntil2019:
                            return account;
                        case AccountFormat.UkraineIBAN:
                            // The MFO must come in args[0]; it is inserted verbatim, with no check
                            // of its length or digits.
                            if (args.Length < 1)
                                throw new ArgumentException("You should pass the MFO name in the first argument to perform this conversation.", "args");
                            var mfo = args[0];
                            var sb = new StringBuilder("UA00" + mfo);

                            // Left-pads the account with zeros to 19 characters, e.g. a
                            // 7-character account gets 12 zeros; an account of 19 or more
                            // characters gets none.
                            for (int i = 0; i < 19 - account.Length; i++)
                            {
                                sb.Append('0');
                            }
                            sb.Append(account);

                            // The string still holds 00 in the IBAN check-digit position; the
                            // value returned is whatever Calculate builds from it.
                            return AccountIBANKeyValidation.Calculate(sb.ToString());
                        default:
                            throw new NotSupportedException(string.Format("Convertation from {0} to {1} format not supported.", fromFormat, toFormat));
                    }
                case AccountFormat.UkraineIBAN:
                    switch (toFormat)
                    {
                        case AccountFormat.UkraineUntil2019:
                            if (account.Length < 10)
                                throw new FormatException(string.Format("Can't convert from {0} to {1}: account length must be grater then 10", fromFormat, toFormat));
                            // Characters 4 to 9 are taken as the MFO and the rest as the
                            // zero-padded account, e.g. UA00 + 123456 + 0000000000002600123 yields
                            // MFO 123456 and account 2600123.
                            var mfo = account.Substring(4, 6);
                            var result = account.Substring(10).TrimStart(new[] { '0' });
                            if (new AccountKeyValidation().Validate(result, mfo))
                                return result;
                            else
                                throw new FormatException(string.Format("Can't convert from {0} to {1}: result account name is not valid.", fromFormat, toFormat));
                        case AccountFormat.UkraineIBAN:
                            return account;
                        default:
                            throw new NotSupportedException(string.Format("Convertation from {0} to {1} format not supported.", fromFormat, toFormat));
                    }
                default:
                    throw new NotSupportedException(string.Format("Convertation from {0} format not supported.", fromFormat));
            }
        }
    }
}
