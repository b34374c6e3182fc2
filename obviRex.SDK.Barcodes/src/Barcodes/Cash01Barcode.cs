/*
 * Encodes and decodes cash-composition barcodes of the form CASH01.{guid};{currency}|{currency}.
 * Each currency is an integer code, a ':' and '#'-separated nominals written as
 * [C]value-count[-solvency]. Match only tests the case-insensitive prefix, while TryParse does the
 * full decode and recomputes each currency Amount from its nominals. Build goes the other way by
 * chaining the ToString overrides of CashInfo, CurrencySplit and Nominal. Amount is never written
 * into the string, so it is set only by parsing or by the caller.
 */
namespace obviRex.SDK.Barcodes.Barcodes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Cash01Barcode : BarcodeBase<Cash01Barcode.CashInfo>
    {
        public const string StartsWith = "CASH01";

        public override bool TryParse(string dataString, out CashInfo barcodeData)
        {
            barcodeData = null;

            if (dataString == null)
            {
                return false;
            }

            // Splitting on '.' must yield exactly the prefix and the payload, so any further dot
            // anywhere in the string makes the count exceed two and the parse fail. The prefix
            // comparison ignores case.
            var splits = dataString.Split('.');
            if (splits.Length != 2 || splits[0].ToUpper() != StartsWith)
            {
                return false;
            }

            // The payload must hold exactly one ';', which separates the id from the currency
            // list.
            splits = splits[1].Split(';');
            if (splits.Length != 2)
            {
                return false;
            }

            var parsed = Guid.TryParse(splits[0], out var id);
            if (!parsed)
            {
                return false;
            }

            splits = splits[1].Split('|');
            if (splits.Length < 1)
            {
                return false;
            }

            var currencySplits = new List<CurrencySplit>();
            // Any malformed piece inside this block throws and becomes a false result with
            // barcodeData left null. This covers a missing ':' or '-', a non-numeric code, value
            // or count, an empty nominal and an unknown solvency.
            try
            {
                foreach (var s in splits)
                {
                    var currencySplitArray = s.Split(':');
                    var item = new CurrencySplit
                    {
                        Amount = decimal.Zero,
                        IsoCurrencyCode = System.Convert.ToInt32(currencySplitArray[0]),
                        Denomination = new List<Nominal>()
                    };
                    var nomSplits = currencySplitArray[1].Split('#');
                    foreach (var n in nomSplits)
                    {
                        var nominalData = n.Split('-');
                        // A leading C or c marks change written in hundredths: "C50-3" gives Value
                        // 0.50 and Count 3, while "100-2" gives Value 100 and Count 2.
                        var change = nominalData[0][0] == 'C' || nominalData[0][0] == 'c';
                        var nominal = new Nominal
                        {
                            Value = change
                                ? System.Convert.ToDecimal(nominalData[0].Remove(0, 1)) / 100
                                : System.Convert.ToDecimal(nominalData[0]),
                            IsChange = change
                        };
                        nominal.Count = System.Convert.ToInt32(nominalData[1]);
                        // The third dash part is optional; when it is absent, Solvency keeps its
                        // default Fit, which matches Nominal.ToString leaving it out for Fit.
                        // Enum.Parse accepts either the member name or the number that ToString
                        // writes.
                        if (nominalData.Length == 3)
                        {
                            nominal.Solvency = (NoteSolvency)System.Enum.Parse(typeof(NoteSolvency), nominalData[2]);
                        }

                        item.Denomination.Add(nominal);
                    }

                    // For the nominals 100-2#C50-3 the sum is 100*2 + 0.50*3 = 201.50.
                    item.Amount = item.Denomination.Sum(n => n.Value * n.Count);
                    currencySplits.Add(item);
                }
            }
            catch
            {
                return false;
            }

            barcodeData = new CashInfo
            {
                Id = id,
                CurrencySplits = currencySplits
            };
            return true;
        }

        public override bool Match(string barcode)
        {
            return barcode != null && barcode.ToUpper().StartsWith(StartsWith);
        }

        public override string Build(CashInfo data)
        {
            // Null data yields null rather than a bare prefix.
            return data != null ? $"{StartsWith}.{data}" : null;
        }

        #region Classes

        public class CashInfo
        {
            public Guid Id { get; set; }

            public List<CurrencySplit> CurrencySplits { get; set; }

            public override string ToString()
            {
                return CurrencySplits != null
                    ? $"{Id};{string.Join("|", CurrencySplits)}"
                    : Id.ToString();
            }
        }

        public class CurrencySplit
        {
            public int IsoCurrencyCode { get; set; }

            public decimal Amount { get; set; }

            public List<Nominal> Denomination { get; set; }

            public override string ToString()
            {
                // Nominals whose Count is not positive are dropped from the output, and a null
                // Denomination list turns the whole split into an empty string.
                return Denomination != null
                    ? $"{IsoCurrencyCode}:{string.Join("#", Denomination.Where(e => e.Count > 0))}"
                    : string.Empty;
            }
        }

        public class Nominal
        {
            public decimal Value { get; set; }

            public int Count { get; set; }

            public bool IsChange { get; set; }

            public NoteSolvency Solvency { get; set; }

            public override string ToString()
            {
                // Fit is the default and is left out; any other solvency is appended as its
                // numeric value, so Dilapidated becomes "-20".
                var solvency = Solvency == NoteSolvency.Fit ? string.Empty : $"-{(int)Solvency}";
                // Change is written back in hundredths, so a change Value of 0.50 becomes "C50".
                var value = (int)(IsChange ? Value * 100 : Value);

                var s = new System.Text.StringBuilder();

                s.Append(IsChange ? "C" : string.Empty);
                s.Append(value);
                s.Append($"-{Count}");
                s.Append(solvency);

                return s.ToString();
            }
        }

        public enum NoteSolvency
        {
            Fit = 0,
            OldStyle = 10,
            Dilapidated = 20,
            MuchDilapidated = 30
        }

        #endregion
    }
}
