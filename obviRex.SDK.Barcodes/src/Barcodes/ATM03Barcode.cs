/*
 * Parses ATM03 barcode text, which follows the ATM02 layout with an extra IN or OUT module marker
 * after the prefix, into an Atm03Info whose ModuleType records that marker. TryParse removes, in
 * order, the prefix, an optional dot, the marker and another optional dot, and then reads the same
 * four header fields and three-field currency parts as ATM02. Any structural error sets the output
 * to null and returns false, while malformed note lines are skipped. Match accepts any text with
 * the ATM03 prefix, whereas MatchWithDepositModule and MatchWithOutputModule also check for the IN
 * or OUT marker directly after it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace obviRex.SDK.Barcodes.Barcodes
{
    /// <summary>
    /// Like ATM02, but the prefix is followed by a module marker IN or OUT, each optionally set off
    /// by dots: "ATM03.IN.party;...", "ATM03IN party;..." and so on.
    /// </summary>
    public class ATM03Barcode : BarcodeBase<ATM03Barcode.Atm03Info>
    {
        /// <summary>
        /// Set by TryParse from the marker: IN gives In and OUT gives Out.
        /// </summary>
        public enum ModuleTypes
        {
            In,
            Out
        }

        public class Atm03Info
        {
            public ModuleTypes ModuleType { get; set; }

            public string PartyRegisterCode { get; set; }

            public string BranchCode { get; set; }

            public string ATMName { get; set; }

            public string ProcessingTransactionNum { get; set; }

            public DateTime CollectionTime { get; set; }

            /// <summary>
            /// Null until the first currency part is parsed; after a successful parse it holds at
            /// least one entry.
            /// </summary>
            public IList<CurrencySplitInfo> CurrencySplit { get; set; }
        }

        public class CurrencySplitInfo
        {
            public ushort CurrencyCode { get; set; }

            public decimal Amount { get; set; }

            public IList<DenominationInfo> Denomination { get; set; }

            /// <summary>
            /// Note times Count summed over all lines, e.g. 500-4 gives 2000; zero when there are
            /// no lines.
            /// </summary>
            public decimal AmountByDenomination
            {
                get { return Denomination?.Sum(d => d.Amount) ?? decimal.Zero; }
            }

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

        /// <summary>
        /// Used for the length check and prefix removal in TryParse and for the test in Match.
        /// </summary>
        public const string StartWith = "ATM03";
        /// <summary>
        /// These markers are compared against text that has already been upper-cased, so "in" and
        /// "out" in the input match too.
        /// </summary>
        public const string In = "IN";
        public const string Out = "OUT";

        public override bool TryParse(string dataString, out Barcodes.ATM03Barcode.Atm03Info barcodeData)
        {
            // "ATM03" on its own is rejected here; "ATM03IN" passes this check but fails later,
            // because no semicolon-separated parts follow.
            if (dataString == null || dataString.Length <= Barcodes.ATM03Barcode.StartWith.Length)
            {
                barcodeData = null;
                return false;
            }

            // Upper-casing here is also what lets the IN and OUT checks below match lower-case
            // input.
            var data = dataString.ToUpper().Remove(0, Barcodes.ATM03Barcode.StartWith.Length);
            if (data.StartsWith("."))
            {
                data = data.Remove(0, 1);
            }

            // Created before the marker is read so that ModuleType can be set; every failure path
            // below replaces it with null.
            barcodeData = new Barcodes.ATM03Barcode.Atm03Info();

            // IN is tested before OUT; a missing marker rejects the barcode.
            if (data.StartsWith(In))
            {
                barcodeData.ModuleType = Barcodes.ATM03Barcode.ModuleTypes.In;
                // For "ATM03.IN.P1;..." the text goes ".IN.P1;..." then "IN.P1;..." then ".P1;..."
                // and finally "P1;..." after the dot below is removed.
                data = data.Remove(0, In.Length);
            }
            else if (data.StartsWith(Out))
            {
                barcodeData.ModuleType = Barcodes.ATM03Barcode.ModuleTypes.Out;
                data = data.Remove(0, Out.Length);
            }
            else
            {
                barcodeData = null;
                return false;
            }

            // The dot after the marker is optional, in the same way as the one after the prefix.
            if (data.StartsWith("."))
            {
                data = data.Remove(0, 1);
            }

            // Any text left directly after the marker, such as "X" in "ATM03INX...", becomes the
            // start of the first header field instead of causing an error.
            var dataParts = data.Split(';');
            // Four header fields plus at least one currency part are required.
            if (dataParts.Length < 5)
            {
                barcodeData = null;
                return false;
            }

            barcodeData.PartyRegisterCode = dataParts[0];
            var partyRegisterCode = dataParts[0];
            // "BRANCH 12" gives BranchCode "12" with PartyRegisterCode empty; any other value
            // keeps PartyRegisterCode and sets BranchCode to empty.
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
            // An unreadable time gives DateTime.MinValue rather than a failure.
            DateTime.TryParseExact(dataParts[3], "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
            barcodeData.CollectionTime = d;

            for (var i = 4; i < dataParts.Length; i++)
            {
                var currs = dataParts[i].Split(':');
                // Each currency part must have exactly three fields, or the whole barcode is
                // rejected.
                if (currs.Length != 3)
                {
                    barcodeData = null;
                    return false;
                }

                // The code must be three characters and parse as a ushort, so "643" passes and
                // "64" or "ABC" rejects the barcode.
                if (currs[0].Length == 3)
                {
                    ushort code;
                    if (ushort.TryParse(currs[0], out code) == false)
                    {
                        barcodeData = null;
                        return false;
                    }

                    int amount;
                    // Amounts that do not fit in an int reject the barcode; negative amounts are
                    // accepted.
                    if (int.TryParse(currs[1], out amount) == false)
                    {
                        barcodeData = null;
                        return false;
                    }

                    // Hundredths: "10000" becomes 100.00.
                    var amountvalue = amount / 100M;
                    if (barcodeData.CurrencySplit == null)
                        barcodeData.CurrencySplit = new List<CurrencySplitInfo>();

                    // Added before its note lines so that LastOrDefault below refers to this
                    // entry.
                    barcodeData.CurrencySplit.Add(new CurrencySplitInfo
                    {
                        CurrencyCode = code,
                        Amount = amountvalue,
                        Denomination = new List<DenominationInfo>(),
                    });

                    // Doubled or trailing '#' separators leave empty pieces, which are dropped;
                    // lines such as "100" or "X-5" are skipped without failing the parse.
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

                        barcodeData.CurrencySplit.LastOrDefault()?.Denomination.Add(new DenominationInfo()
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

            // Success does not imply IsValid; each entry's note total is left for the caller to
            // compare against its Amount.
            return true;
        }

        /// <summary>
        /// As a result, "ATM03XYZ" matches here and is then rejected by TryParse.
        /// </summary>
        public override bool Match(string barcode)
        {
            // Matches any ATM03 prefix without checking the module marker, which TryParse checks
            // instead.
            return string.IsNullOrWhiteSpace(barcode) == false && barcode.ToUpper().StartsWith(Barcodes.ATM03Barcode.StartWith);
        }

        /// <summary>
        /// Unlike TryParse, this accepts only no dot or a single dot between the prefix and the
        /// marker.
        /// </summary>
        public bool MatchWithDepositModule(string barcode)
        {
            // Because this is a plain prefix test, "ATM03.INX" also matches; the IN marker
            // corresponds to ModuleTypes.In in TryParse.
            return string.IsNullOrWhiteSpace(barcode) == false && (barcode.ToUpper().StartsWith("ATM03.IN") || barcode.ToUpper().StartsWith("ATM03IN"));
        }

        public bool MatchWithOutputModule(string barcode)
        {
            // Same prefix test for the OUT marker, which corresponds to ModuleTypes.Out;
            // "ATM03..OUT" matches neither this method nor the deposit one.
            return string.IsNullOrWhiteSpace(barcode) == false && (barcode.ToUpper().StartsWith("ATM03.OUT") || barcode.ToUpper().StartsWith("ATM03OUT"));
        }
    }
}
