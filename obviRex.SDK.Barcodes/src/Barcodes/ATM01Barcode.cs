/*
 * Parses ATM01 barcode strings into an Atm01Info: the party or branch, ATM name, transaction
 * number, collection time and per-currency amounts with note counts. The text after the prefix is
 * upper-cased and split on ';' into at least five fields. Each field from the fifth on is a
 * currency entry split on ':'. A bad currency entry rejects the whole string, while a malformed
 * 'note-count' pair inside an entry is only skipped. CurrencySplitInfo.IsValid checks the note
 * totals against the stated amount.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace obviRex.SDK.Barcodes.Barcodes
{
    public class ATM01Barcode : BarcodeBase<ATM01Barcode.Atm01Info>
    {
        public const string StartWith = "ATM01";
        public class Atm01Info
        {
            public string PartyRegisterCode { get; set; }

            public string BranchCode { get; set; }

            public string ATMName { get; set; }

            public string ProcessingTransactionNum { get; set; }

            public DateTime CollectionTime { get; set; }

            /// <summary>
            /// Stays null only while no entry has been parsed; a successful TryParse always has at
            /// least one entry here.
            /// </summary>
            public IList<CurrencySplitInfo> CurrencySplit { get; set; }
        }

        public class CurrencySplitInfo
        {
            /// <summary>
            /// Filled only from a part of exactly three characters that parses as ushort, for
            /// example '978'.
            /// </summary>
            public ushort CurrencyCode { get; set; }

            /// <summary>
            /// The barcode holds an integer in hundredths, so '12345' becomes 123.45.
            /// </summary>
            public decimal Amount { get; set; }

            public IList<DenominationInfo> DenominationByDepositModule { get; set; }

            public IList<DenominationInfo> DenominationByOutputModule { get; set; }

            public decimal AmountOfDepositModuleByDenomination
            {
                get { return DenominationByDepositModule?.Sum(d => d.Amount) ?? decimal.Zero; }
            }

            public decimal AmountOfOutputModuleByDenomination
            {
                get { return DenominationByOutputModule?.Sum(d => d.Amount) ?? decimal.Zero; }
            }

            /// <summary>
            /// When both note lists are empty or sum to zero there is nothing to compare, so the
            /// result is true. Otherwise the combined note total must equal Amount exactly, e.g.
            /// Amount 150 with output 100-1 and deposit 50-1 is valid.
            /// </summary>
            public bool IsValid
            {
                get
                {
                    var val = this.AmountOfDepositModuleByDenomination + this.AmountOfOutputModuleByDenomination;
                    if (val != decimal.Zero)
                        return val == this.Amount;

                    return true;
                }
            }
        }

        public class DenominationInfo
        {
            public decimal Note { get; set; }

            /// <summary>
            /// TryParse always sets this to false.
            /// </summary>
            public bool IsChange { get; set; }

            public int Count { get; set; }

            /// <summary>
            /// Face value times count, e.g. Note 50 and Count 3 give 150.
            /// </summary>
            public decimal Amount
            {
                get { return this.Note * this.Count; }
            }
        }

        public override bool Match(string barcode)
        {
            // The prefix test ignores case; null or whitespace input never matches.
            return string.IsNullOrWhiteSpace(barcode) == false && barcode.ToUpper().StartsWith(Barcodes.ATM01Barcode.StartWith);
        }

        public override bool TryParse(string dataString, out Barcodes.ATM01Barcode.Atm01Info barcodeData)
        {
            // TryParse does not check the prefix itself; it only drops the first five characters,
            // so the caller relies on Match to have checked them.
            if (dataString == null || dataString.Length <= Barcodes.ATM01Barcode.StartWith.Length)
            {
                barcodeData = null;
                return false;
            }

            // Upper-casing makes the BRANCH test case-insensitive, and it also upper-cases the ATM
            // name and the other text fields.
            var data = dataString.ToUpper().Remove(0, Barcodes.ATM01Barcode.StartWith.Length);
            if (data.StartsWith("."))
            {
                data = data.Remove(0, 1);
            }

            var dataParts = data.Split(';');
            // Fields in order: party code, ATM name, transaction number, collection time, then one
            // or more currency entries.
            if (dataParts.Length < 5)
            {
                barcodeData = null;
                return false;
            }

            barcodeData = new Barcodes.ATM01Barcode.Atm01Info();
            barcodeData.PartyRegisterCode = dataParts[0];
            var partyRegisterCode = dataParts[0];
            // A first field such as 'BRANCH 12' holds a branch code: '12' goes to BranchCode and
            // PartyRegisterCode is set to empty.
            if (partyRegisterCode.StartsWith("BRANCH"))
            {
                barcodeData.BranchCode = partyRegisterCode.Remove(0, "BRANCH".Length).Trim();
                barcodeData.PartyRegisterCode = string.Empty;
            }
            else
            {
                barcodeData.BranchCode = string.Empty;
            }

            barcodeData.ATMName = dataParts[1];
            barcodeData.ProcessingTransactionNum = dataParts[2];

            DateTime d;
            // A time that does not fit the exact pattern is not an error: CollectionTime is then
            // DateTime.MinValue.
            DateTime.TryParseExact(dataParts[3], "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
            barcodeData.CollectionTime = d;

            for (var i = 4; i < dataParts.Length; i++)
            {
                var currs = dataParts[i].Split(':');
                // Three parts are code, amount and output notes; a fourth part adds deposit notes.
                if (currs.Length != 4 && currs.Length != 3)
                {
                    barcodeData = null;
                    return false;
                }

                // A code of any other length falls through to the rejection at the end of the loop
                // body.
                if (currs[0].Length == 3)
                {
                    ushort code;
                    if (ushort.TryParse(currs[0], out code) == false)
                    {
                        barcodeData = null;
                        return false;
                    }

                    int amount;
                    if (int.TryParse(currs[1], out amount) == false)
                    {
                        barcodeData = null;
                        return false;
                    }

                    var amountvalue = amount / 100M;
                    if (barcodeData.CurrencySplit == null)
                        barcodeData.CurrencySplit = new List<CurrencySplitInfo>();

                    barcodeData.CurrencySplit.Add(new CurrencySplitInfo
                    {
                        CurrencyCode = code,
                        Amount = amountvalue,
                        DenominationByOutputModule = new List<DenominationInfo>(),
                        DenominationByDepositModule = new List<DenominationInfo>(),
                    });

                    // Empty pieces from '##' or a trailing '#' are dropped, so '100-2#50-1#'
                    // yields notes 100×2 and 50×1.
                    var denoms1 = currs[2].Split('#').Where(s => string.IsNullOrEmpty(s) == false).ToList();
                    foreach (var denom in denoms1)
                    {
                        var denomParts = denom.Split('-');
                        if (denomParts.Length != 2)
                            continue;

                        int noteValue;
                        if (int.TryParse(denomParts[0], out noteValue) == false)
                            continue;

                        int count;
                        if (int.TryParse(denomParts[1], out count) == false)
                            continue;

                        // The last entry is the one added just above for this currency field.
                        barcodeData.CurrencySplit.LastOrDefault()?.DenominationByOutputModule.Add(new DenominationInfo
                        {
                            Note = noteValue,
                            IsChange = false,
                            Count = count,
                        });
                    }

                    if (currs.Length == 4)
                    {
                        var denoms2 = currs[3].Split('#').Where(s => string.IsNullOrEmpty(s) == false).ToList();
                        foreach (var denom in denoms2)
                        {
                            var denomParts = denom.Split('-');
                            if (denomParts.Length != 2)
                                continue;

                            int noteValue;
                            if (int.TryParse(denomParts[0], out noteValue) == false)
                                continue;

                            int count;
                            if (int.TryParse(denomParts[1], out count) == false)
                                continue;

                            barcodeData.CurrencySplit.LastOrDefault()?.DenominationByDepositModule.Add(new DenominationInfo
                            {
                                Note = noteValue,
                                IsChange = false,
                                Count = count,
                            });
                        }
                    }

                    // Skips the rejection below, which is reached only when the code is not three
                    // characters long.
                    continue;
                }

                barcodeData = null;
                return false;
            }

            return true;
        }
    }
}
