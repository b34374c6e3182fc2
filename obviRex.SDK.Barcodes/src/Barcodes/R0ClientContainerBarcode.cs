/*
 * Parses R0...* container barcodes into the same ContainerInfo model as ClientContainerBarcode,
 * overriding both its Match and its TryParse. The layout is the same except that each currency
 * field is iso$rate, with the rate stored in CurrencySplit.Rate. Match checks the frame, and
 * TryParse decodes the body, computing each Amount from the nominals. The rate is stored but does
 * not enter that sum.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace obviRex.SDK.Barcodes.Barcodes
{
    public class R0ClientContainerBarcode : ClientContainerBarcode
    {
        public override bool TryParse(string dataString, out ContainerInfo barcodeData)
        {
            barcodeData = null;

            // Strips the trailing '*' and the leading "R0" without checking them, relying on
            // Match. For example, "R0123;840$92.5:40702#5:100-3*" becomes
            // "123;840$92.5:40702#5:100-3".
            var splits = dataString.Remove(dataString.Length - 1, 1).Remove(0, 2).Split(';');

            // A third ';' part is tolerated but never read.
            if (splits.Count() != 2 && !(splits.Count() == 3))
            {
                return false;
            }

            try
            {
                var containerInfo = new ContainerInfo
                {
                    ContainerNum = splits[0],
                    CurrencySplits = new List<CurrencySplit>(),
                    Barcode = dataString
                };

                var cSplits = splits[1].Split('|');
                foreach (var s in cSplits)
                {
                    var bundleSplits = s.Split(':');
                    // A currency field without '$' has no rate part, so the index on the next
                    // lines throws and the parse returns false.
                    var currencyParamsSplits = bundleSplits[0].Split('$');
                    var isoCurrencyCode = System.Convert.ToInt32(currencyParamsSplits[0]);
                    // Invariant culture makes '.' the decimal separator whatever the machine's
                    // settings, so "92.5" gives 92.5.
                    var rate = System.Convert.ToDouble(currencyParamsSplits[1], CultureInfo.InvariantCulture);
                    var accountSplits = bundleSplits[1].Split('#');
                    var account = accountSplits[0];
                    ushort symbolCode = 0;
                    // A missing or non-ushort symbol leaves symbolCode at 0, so Symbol becomes
                    // "0".
                    if (accountSplits.Count() > 1) 
                        ushort.TryParse(accountSplits[1], out symbolCode);
                    var nominalSplits = bundleSplits[2].Split('#');
                    var encashSplits = bundleSplits.Count() > 3 ? bundleSplits[3].Split('#') : null;

                    var item = new CurrencySplit
                    {
                        Amount = decimal.Zero,
                        IsoCurrencyCode = isoCurrencyCode,
                        Rate = rate,
                        Denomination = new List<Nominal>(),
                        Account = account,
                        Symbol = symbolCode.ToString(CultureInfo.InvariantCulture)
                    };

                    foreach (var n in nominalSplits)
                    {
                        var nominalData = n.Split('-');
                        // C-prefixed values are change in hundredths, so "C50" is 0.50.
                        var change = nominalData[0][0] == 'C' || nominalData[0][0] == 'c';

                        var nominal = new Nominal
                        {
                            Value = change
                                ? System.Convert.ToDecimal(nominalData[0].Remove(0, 1)) / 100
                                : System.Convert.ToDecimal(nominalData[0]),
                            Count = System.Convert.ToInt32(nominalData[1]),
                            IsChange = change
                        };

                        item.Denomination.Add(nominal);
                    }

                    if (encashSplits != null)
                    {
                        item.AmountSplits = new List<EncashAmountSplit>();
                        foreach (var valueSplit in encashSplits)
                        {
                            var splitValues = valueSplit.Split('-');
                            // Malformed encashment entries are skipped rather than failing the
                            // whole barcode.
                            if (splitValues.Count() != 3)
                            {
                                continue;
                            }

                            // Amounts are in hundredths, so "12345" becomes 123.45.
                            var amount = (decimal)System.Convert.ToInt64(splitValues[0]) / 100;
                            var errorAccount = splitValues[1];
                            var errorSymbol = splitValues[2];

                            item.AmountSplits.Add(new EncashAmountSplit
                            {
                                Account = errorAccount,
                                Amount = amount,
                                Symbol = errorSymbol
                            });
                        }
                    }

                    // For the example the sum is 100*3 = 300.00; Rate is not applied.
                    item.Amount = item.Denomination.Sum(n => n.Value * n.Count);
                    containerInfo.CurrencySplits.Add(item);
                }

                if (containerInfo.CurrencySplits.Count == 0)
                {
                    return false;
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
            return barcode != null && barcode.StartsWith("R0") && barcode.EndsWith("*");
        }
    }
}
