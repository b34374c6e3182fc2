/*
 * Recognizes IBAN-style account strings by their two-letter country prefix and reports the account
 * format for the one country it tells apart.
 */
using System.Collections.Generic;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    public static class IBANAccountChecker
    {
        public static bool IsIBANAccount(string account)
        {
            // The account must not be null; strings shorter than two characters are rejected
            // before Substring. Only the prefix is checked, so "UA" alone counts as IBAN.
            if (account.Length < 2) return false;

            string country = account.Substring(0, 2);
            // HashSet<string> uses the default case-sensitive comparer, so a lowercase prefix such
            // as "ua" is not found.
            return AvailableIBANCountriesSymbols.Contains(country);
        }

        public static AccountFormat GetAccountFormat(string account)
        {
            if (!IsIBANAccount(account))
                return AccountFormat.None;

            string country = account.Substring(0, 2);
            // Any other listed country, such as "DE", passes IsIBANAccount but still yields None
            // here.
            if (country == "UA")
                return AccountFormat.UkraineIBAN;

            return AccountFormat.None;
        }

        public static readonly HashSet<string> AvailableIBANCountriesSymbols = new HashSet<string>
        {
            "AX", "AL", "AD", "AT", "BE", "BA", "BG", "HR",
            "CY", "CZ", "DK", "EE", "FO", "FI", "FR", "DE",
            "GI", "GR", "GL", "HU", "IS", "IE", "IT", "XK",
            "LV", "LI", "LT", "LU", "MK", "MT", "MD", "MC",
            "ME", "NL", "NO", "PL", "PT", "RO", "SM", "RS",
            "SK", "SI", "ES", "SE", "CH", "GB", "DZ", "AO",
            "AZ", "BH", "BJ", "BR", "BF", "BI", "VG", "CM",
            "CV", "CR", "CI", "DO", "GF", "PF", "TF", "GE",
            "GP", "GT", "IR", "IL", "JO", "KZ", "KW", "LB",
            "MG", "ML", "MQ", "MR", "MU", "YT", "MZ", "NC",
            "PK", "PS", "QA", "RE", "BL", "LC", "MF", "PM",
            "ST", "SA", "SN", "SC", "TL", "TN", "TR", "UA",
            "AE", "WF",
        };
    }
}
