/*
 * Converts lists of AmountInfo to and from text made of ';'-separated entries of the form
 * 'amount|currency|solvencies', with solvencies separated by commas. Build leaves Fit out of the
 * solvency list. Parse drops any entry whose amount or currency fails to parse, so a round trip
 * can lose Fit values and bad entries.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System;

namespace obviRex.SDK.Barcodes.Parsers
{
    public class CashMarkAmountsInfoParser
    {
        public enum NoteSolvency
        {
            Fit = 0,
            OldStyle = 10,
            Dilapidated = 20,
            MuchDilapidated = 30
        }

        public class AmountInfo
        {
            public decimal Amount { get; set; }

            public int Currency { get; set; }

            public List<NoteSolvency> Solvencies { get; set; }
        }

        public string Build(List<AmountInfo> data)
        {
            if (data == null)
                return null;

            // Solvencies are written by enum name without Fit, so an entry holding only Fit notes
            // ends in an empty third part, e.g. '12.5|978|'.
            return string.Join(";", data.Select(d => $"{d.Amount.ToString(CultureInfo.InvariantCulture)}|{d.Currency}|{string.Join(",", d.Solvencies.Where(s => s != NoteSolvency.Fit))}"));
        }

        public List<AmountInfo> Parse(string data)
        {
            // Null or empty input gives null; any other input gives a list, which may be empty.
            if (string.IsNullOrEmpty(data))
                return null;

            var result = new List<AmountInfo>();
            var amounts = data.Split(';');
            foreach (var amount in amounts)
            {
                var amountinfo = new AmountInfo
                {
                    Solvencies = new List<NoteSolvency>(),
                };

                var amountParts = amount.Split('|');
                // This also skips the empty piece that a trailing ';' leaves.
                if (amountParts.Length < 2)
                    continue;

                decimal amountValue;
                // Invariant culture matches Build, so '.' is read as the decimal point.
                if (decimal.TryParse(amountParts[0], NumberStyles.Any, CultureInfo.InvariantCulture, out amountValue))
                {
                    amountinfo.Amount = amountValue;
                }
                else
                {
                    continue;
                }

                int parsedCurrentcy;
                if (int.TryParse(amountParts[1], out parsedCurrentcy))
                {
                    amountinfo.Currency = parsedCurrentcy;
                }
                else
                {
                    continue;
                }

                // Solvencies are read only when there are exactly three parts; with four or more
                // they are ignored, but the entry is still added.
                if (amountParts.Length == 3)
                {
                    var parsedSolvencies = amountParts[2].Split(',');
                    foreach (var parsedSolvency in parsedSolvencies)
                    {
                        NoteSolvency noteSolvency;
                        // Both names and numeric values are accepted, e.g. '20' gives Dilapidated.
                        // A piece that fails to parse, such as the empty one from an empty third
                        // part, is left out.
                        if (Enum.TryParse(parsedSolvency, out noteSolvency))
                        {
                            amountinfo.Solvencies.Add(noteSolvency);
                        }
                    }
                }

                result.Add(amountinfo);
            }

            return result;
        }
    }
}
