/*
 * Parses container barcodes framed as C0...*, whose body holds a container number and a
 * '|'-separated list of currency splits, the two separated by ';'. Each split is
 * iso:account[#symbol]:nominals[:encashments]. Nominals are written as [C]value-count joined by
 * '#', and encashments as amountInHundredths-account-symbol joined by '#'. Match recognises the
 * frame, and TryParse decodes it into ContainerInfo, computing each split's Amount from its
 * nominals. R0ClientContainerBarcode reuses the nested data classes and overrides both methods.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace obviRex.SDK.Barcodes.Barcodes
{
    public class ClientContainerBarcode : BarcodeBase<ClientContainerBarcode.ContainerInfo>
    {
        public override bool TryParse(string dataString, out ContainerInfo barcodeData)
        {
            barcodeData = null;

            // Strips the trailing '*' and the leading two characters without checking them, so the
            // caller is expected to have called Match first. For example,
            // "C0123;643:40702#5:100-2#C50-4*" becomes "123;643:40702#5:100-2#C50-4".
            var splits = dataString.Remove(dataString.Length - 1, 1).Remove(0, 2).Split(';');

            // A third ';' part is allowed but never read.
            if (splits.Count() != 2 && !(splits.Count() == 3) )
            {
                return false;
            }
            // Any index, format or overflow error in the body below turns into false with
            // barcodeData left null.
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
                    // The account may carry a '#'-suffixed symbol. When the symbol is missing or
                    // is not a valid ushort, symbolCode stays 0 and Symbol becomes "0".
                    var accountSplits = bundleSplits[1].Split('#');
                    var account = accountSplits[0];
                    ushort symbolCode = 0;
                    if (accountSplits.Count() > 1)
                    {
                        ushort.TryParse(accountSplits[1], out symbolCode);
                    }                    
                    var nominalSplits = bundleSplits[2].Split('#');
                    // The fourth ':' part, if present, holds encashment amounts; without it,
                    // AmountSplits stays null rather than empty.
                    var encashSplits = bundleSplits.Count() > 3 ? bundleSplits[3].Split('#') : null;

                    var item = new CurrencySplit
                    {
                        Amount = decimal.Zero,
                        IsoCurrencyCode = System.Convert.ToInt32(bundleSplits[0]),
                        Denomination = new List<Nominal>(),
                        Account = account,
                        Symbol = symbolCode.ToString(CultureInfo.InvariantCulture)
                    };
                    
                    foreach (var n in nominalSplits)
                    {
                        var nominalData = n.Split('-');
                        // A leading C or c marks change in hundredths: "C50-4" gives Value 0.50
                        // and Count 4.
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
                            // Entries that do not split into exactly three dash parts, such as one
                            // whose account contains '-', are skipped without failing the parse.
                            if (splitValues.Count() != 3)
                            {
                                continue;
                            }

                            // Amounts are integers in hundredths, so "12345" becomes 123.45.
                            var amount = (decimal) System.Convert.ToInt64(splitValues[0]) / 100;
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

                    // For the example above the sum is 100*2 + 0.50*4 = 202.00.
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
            return barcode != null && barcode.StartsWith("C0") && barcode.EndsWith("*");
        }

        #region Classes

        public class ContainerInfo
        {
            public string ContainerNum { get; set; }

            /// <summary>
            /// Keeps the complete original barcode text, frame included.
            /// </summary>
            public string Barcode { get; set; }

            public List<CurrencySplit> CurrencySplits { get; set; }
        }

        public class CurrencySplit
        {
            public int IsoCurrencyCode { get; set; }

            public decimal Amount { get; set; }

            public string Account { get; set; }

            public string Symbol { get; set; }

            /// <summary>
            /// Stays 0 in this parser; R0ClientContainerBarcode fills it from the currency field.
            /// </summary>
            public double Rate { get; set; }

            public List<Nominal> Denomination { get; set; }

            public List<EncashAmountSplit> AmountSplits { get; set; }
        }

        public class Nominal
        {
            public decimal Value { get; set; }

            public int Count { get; set; }

            public bool IsChange { get; set; }
        }

        public class EncashAmountSplit
        {
            public string Account { get; set; }

            public decimal Amount { get; set; }

            public string Symbol { get; set; }
        }
        #endregion
    }
}
