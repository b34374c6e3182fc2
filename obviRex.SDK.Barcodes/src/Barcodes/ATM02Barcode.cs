/*
 * Parses ATM02 barcode text into an Atm02Info: a header of party or branch, ATM name, transaction
 * number and collection time, followed by one or more currency entries, each with a single list of
 * note lines. Match only checks the prefix, ignoring case; TryParse does the full parse and
 * returns null data with false at the first structural error. Every text field is read from an
 * upper-cased copy of the input. IsValid on each currency entry is never consulted during parsing,
 * so a caller has to check whether the note totals agree with the stated amount.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace obviRex.SDK.Barcodes.Barcodes
{
    /// <summary>
    /// Same layout as ATM01 after "ATM02", but each currency part has exactly three fields and a
    /// single note list.
    /// </summary>
    public class ATM02Barcode : BarcodeBase<ATM02Barcode.Atm02Info>
    {
        /// <summary>
        /// Used by Match for the prefix test and by TryParse both for the minimum-length check and
        /// for the number of characters it strips.
        /// </summary>
        public const string StartWith = "ATM02";
        public class Atm02Info
        {
            public string PartyRegisterCode { get; set; }

            public string BranchCode { get; set; }

            public string ATMName { get; set; }

            public string ProcessingTransactionNum { get; set; }

            public DateTime CollectionTime { get; set; }

            /// <summary>
            /// Stays null until the first currency part is read; after a successful TryParse it
            /// holds at least one entry, because five or more parts are required and every part
            /// either adds an entry or fails the parse.
            /// </summary>
            public IList<CurrencySplitInfo> CurrencySplit { get; set; }
        }

        public class CurrencySplitInfo
        {
            public ushort CurrencyCode { get; set; }

            public decimal Amount { get; set; }

            public IList<DenominationInfo> Denomination { get; set; }

            public decimal AmountByDenomination
            {
                get { return Denomination?.Sum(d => d.Amount) ?? decimal.Zero; }
            }

            /// <summary>
            /// An entry with no note lines, or whose lines total zero, counts as valid; otherwise
            /// the note total must equal Amount exactly.
            /// </summary>
            public bool IsValid
            {
                get
                {
                    if (this.AmountByDenomination != decimal.Zero)
                        return this.AmountByDenomination == this.Amount;

                    return true;
                }
            }
        }

        public class DenominationInfo
        {
            public decimal Note { get; set; }

            public bool IsChange { get; set; }

            public int Count { get; set; }

            public decimal Amount
            {
                get { return this.Note * this.Count; }
            }
        }

        public override bool Match(string barcode)
        {
            // Case is ignored when checking the prefix.
            return string.IsNullOrWhiteSpace(barcode) == false && barcode.ToUpper().StartsWith(Barcodes.ATM02Barcode.StartWith);
        }

        public override bool TryParse(string dataString, out Barcodes.ATM02Barcode.Atm02Info barcodeData)
        {
            // Plain "ATM02" is rejected here; "ATM02." passes this check, but after the dot is
            // removed a single empty part is left, which the five-part check rejects.
            if (dataString == null || dataString.Length <= Barcodes.ATM02Barcode.StartWith.Length)
            {
                barcodeData = null;
                return false;
            }

            // All returned text fields are upper case because the input is upper-cased here.
            var data = dataString.ToUpper().Remove(0, Barcodes.ATM02Barcode.StartWith.Length);
            if (data.StartsWith("."))
            {
                data = data.Remove(0, 1);
            }

            // For instance "P1;A7;T9;<time>;643:2500:100-25" splits into five parts: four header
            // fields and one currency part.
            var dataParts = data.Split(';');
            if (dataParts.Length < 5)
            {
                barcodeData = null;
                return false;
            }

            barcodeData = new Barcodes.ATM02Barcode.Atm02Info();
            barcodeData.PartyRegisterCode = dataParts[0];
            var partyRegisterCode = dataParts[0];
            // Lower-case "branch" also matches because the text is already upper case; "BRANCH 12"
            // gives BranchCode "12" and an empty PartyRegisterCode.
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
            // An unreadable time leaves CollectionTime at DateTime.MinValue without failing the
            // parse.
            DateTime.TryParseExact(dataParts[3], "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
            barcodeData.CollectionTime = d;

            // A trailing ';' adds an empty part with a single field, which rejects the whole
            // barcode.
            for (var i = 4; i < dataParts.Length; i++)
            {
                var currs = dataParts[i].Split(':');
                // A fourth field, allowed in ATM01, rejects the whole barcode here.
                if (currs.Length != 3)
                {
                    barcodeData = null;
                    return false;
                }

                // Only three-character currency codes are accepted; anything else rejects the
                // barcode.
                if (currs[0].Length == 3)
                {
                    ushort code;
                    // A negative or non-numeric code such as "-12" or "RUB" fails here and rejects
                    // the barcode.
                    if (ushort.TryParse(currs[0], out code) == false)
                    {
                        barcodeData = null;
                        return false;
                    }

                    int amount;
                    // The amount has to fit in an int, so values above int.MaxValue hundredths
                    // reject the barcode; a leading minus sign is accepted and yields a negative
                    // Amount.
                    if (int.TryParse(currs[1], out amount) == false)
                    {
                        barcodeData = null;
                        return false;
                    }

                    // The amount is given in hundredths, so "2500" means 25.00.
                    var amountvalue = amount / 100M;
                    if (barcodeData.CurrencySplit == null)
                        barcodeData.CurrencySplit = new List<CurrencySplitInfo>();

                    // The entry is added before its note lines are read, so the LastOrDefault call
                    // below always returns this entry.
                    barcodeData.CurrencySplit.Add(new CurrencySplitInfo
                    {
                        CurrencyCode = code,
                        Amount = amountvalue,
                        Denomination = new List<DenominationInfo>(),
                    });

                    // Malformed or non-numeric note lines are skipped one by one instead of
                    // rejecting the barcode.
                    var denoms = currs[2].Split('#').Where(s => string.IsNullOrEmpty(s) == false).ToList();
                    foreach (var denom in denoms)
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

                        barcodeData.CurrencySplit.LastOrDefault()?.Denomination.Add(new DenominationInfo
                        {
                            Note = noteValue,
                            IsChange = false,
                            Count = count,
                        });
                    }

                    continue;
                }

                barcodeData = null;
                return false;
            }

            // Reaching this line does not mean the note totals match Amount; only IsValid checks
            // that.
            return true;
        }
    }
}
