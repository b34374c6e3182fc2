/*
 * Turns container encashment data into a one-line barcode and back. Build writes "C2", then five
 * ';'-separated fields (container number, currencies, encashment date, party register code, point
 * code) and a closing '*'. TryParse splits the same text back into a ContainerInfo tree of
 * currencies, nominals and amount splits. Match only looks at the prefix and the closing '*',
 * while TryParse checks the layout and turns every failure into false. Money amounts travel as
 * whole hundredths.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace obviRex.SDK.Barcodes.Barcodes
{
    /// <summary>
    /// Builds and parses
    /// C2&lt;container&gt;;&lt;iso&gt;:&lt;amount&gt;:&lt;nominals&gt;:&lt;encash&gt;|...;&lt;date&gt;;&lt;party&gt;;&lt;point&gt;*
    /// codes: the C0 layout with the currency amount in hundredths and the date, party register
    /// code and point code after the currencies.
    /// </summary>
    public class C02ClientContainerBarcode : BarcodeBase<C02ClientContainerBarcode.ContainerInfo>
    {
        public const string StartWith = "C2";

        private const string DateFormat = "yyyy-MM-ddTHH:mm:ss";

        public override bool TryParse(string dataString, out ContainerInfo barcodeData)
        {
            // Stays null on every false return.
            barcodeData = null;

            try
            {
                // Drops the last character and the two-character prefix without checking what they
                // are, since Match is what checks them; an empty string makes Remove throw, which
                // the catch turns into false.
                var splits = dataString.Remove(dataString.Length - 1, 1).Remove(0, StartWith.Length).Split(';');
                // A ';' inside the container number, party code or point code shifts the fields
                // and fails this check.
                if (splits.Length != 5)
                {
                    return false;
                }

                // The date must match DateFormat exactly, to the second, or ParseExact throws.
                var containerInfo = new ContainerInfo
                {
                    ContainerNum = splits[0],
                    EncashDate = DateTime.ParseExact(splits[2], DateFormat, CultureInfo.InvariantCulture),
                    PartyRegisterCode = splits[3],
                    PointCode = splits[4],
                    CurrencySplits = new List<CurrencySplit>()
                };

                // An empty currencies field still yields one empty part, which fails the four-part
                // check below.
                foreach (var s in splits[1].Split('|'))
                {
                    var bundleSplits = s.Split(':');
                    if (bundleSplits.Length != 4)
                    {
                        return false;
                    }

                    // Amounts are whole hundredths: "15050" gives 150.50, and a fraction in the
                    // text makes ToInt64 throw.
                    var item = new CurrencySplit
                    {
                        IsoCurrencyCode = System.Convert.ToInt32(bundleSplits[0], CultureInfo.InvariantCulture),
                        Amount = (decimal)System.Convert.ToInt64(bundleSplits[1], CultureInfo.InvariantCulture) / 100,
                        Denomination = new List<Nominal>(),
                        AmountSplits = new List<EncashAmountSplit>()
                    };

                    // Nominals are '#'-separated "value-count" pairs: "100-2" is two of 100, and
                    // "C50-3" is three pieces of change worth 0.50 each; a pair without '-' throws
                    // on nominalData[1] and so fails.
                    foreach (var n in bundleSplits[2].Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        var nominalData = n.Split('-');
                        var change = nominalData[0][0] == 'C';

                        item.Denomination.Add(new Nominal
                        {
                            Value = change
                                ? System.Convert.ToDecimal(nominalData[0].Remove(0, 1), CultureInfo.InvariantCulture) / 100
                                : System.Convert.ToDecimal(nominalData[0], CultureInfo.InvariantCulture),
                            Count = System.Convert.ToInt32(nominalData[1], CultureInfo.InvariantCulture),
                            IsChange = change
                        });
                    }

                    // Each split needs exactly three '-'-separated parts, so an account or symbol
                    // holding '-' fails.
                    foreach (var e in bundleSplits[3].Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        var splitValues = e.Split('-');
                        if (splitValues.Length != 3)
                        {
                            return false;
                        }

                        item.AmountSplits.Add(new EncashAmountSplit
                        {
                            Amount = (decimal)System.Convert.ToInt64(splitValues[0], CultureInfo.InvariantCulture) / 100,
                            Account = splitValues[1],
                            Symbol = splitValues[2]
                        });
                    }

                    containerInfo.CurrencySplits.Add(item);
                }

                barcodeData = containerInfo;
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override bool Match(string barcode)
        {
            return barcode != null && barcode.StartsWith(StartWith) && barcode.EndsWith("*");
        }

        /// <summary>
        /// Nominals with a zero count are left out, as in the C0 code; change is written as "C"
        /// plus the nominal in hundredths, amounts in hundredths.
        /// </summary>
        public override string Build(ContainerInfo data)
        {
            if (data == null)
            {
                return null;
            }

            // Mirrors TryParse: currency 978 with 150.50, one 100 note, one 0.50 coin and one
            // split to account A, symbol S becomes "978:15050:100-1#C50-1:15050-A-S"; nominal
            // values keep at most two decimals and amounts are rounded to whole hundredths.
            var currencies = string.Join("|", data.CurrencySplits.Select(c =>
                c.IsoCurrencyCode.ToString(CultureInfo.InvariantCulture) + ":" + Hundredths(c.Amount) + ":" +
                string.Join("#", c.Denomination.Where(n => n.Count > 0).Select(n =>
                    (n.IsChange ? "C" + Hundredths(n.Value) : n.Value.ToString("0.##", CultureInfo.InvariantCulture)) + "-" + n.Count.ToString(CultureInfo.InvariantCulture))) + ":" +
                string.Join("#", c.AmountSplits.Select(a => Hundredths(a.Amount) + "-" + a.Account + "-" + a.Symbol))));

            // The date keeps whole seconds only, so milliseconds and the DateTime kind do not
            // survive a round trip.
            return StartWith + data.ContainerNum + ";" + currencies + ";" + data.EncashDate.ToString(DateFormat, CultureInfo.InvariantCulture) +
                ";" + data.PartyRegisterCode + ";" + data.PointCode + "*";
        }

        private static string Hundredths(decimal value)
        {
            return (value * 100).ToString("0", CultureInfo.InvariantCulture);
        }

        #region Classes

        public class ContainerInfo
        {
            public string ContainerNum { get; set; }

            public DateTime EncashDate { get; set; }

            public string PartyRegisterCode { get; set; }

            public string PointCode { get; set; }

            /// <summary>
            /// Build reads this list and each currency's Denomination and AmountSplits without null
            /// checks, so they must be set, even if empty.
            /// </summary>
            public List<CurrencySplit> CurrencySplits { get; set; }
        }

        public class CurrencySplit
        {
            public int IsoCurrencyCode { get; set; }

            public decimal Amount { get; set; }

            public List<Nominal> Denomination { get; set; }

            public List<EncashAmountSplit> AmountSplits { get; set; }
        }

        public class Nominal
        {
            public decimal Value { get; set; }

            public int Count { get; set; }

            public bool IsChange { get; set; }
        }

        /// <summary>
        /// Account and Symbol must not contain '-', '#', ':', '|' or ';', or the built code no
        /// longer parses back.
        /// </summary>
        public class EncashAmountSplit
        {
            public string Account { get; set; }

            public decimal Amount { get; set; }

            public string Symbol { get; set; }
        }
        #endregion
    }
}
