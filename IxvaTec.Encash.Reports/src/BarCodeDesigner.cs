/*
 * Encodes a cash bag's statement into barcode text, and decodes the flat form back into a bag
 * number and per-currency counts. The flat path builds one digit string from these parts: a
 * checksum digit, the bag length, the positions of separator symbols, the bag number without those
 * symbols, a currency count, and per currency its numeric code, a ten-digit length map and the
 * concatenated values. It then splits that string into numbered parts, and ParseFlatBarCode reads
 * the unsplit string back. The matrix path writes a delimited text for mode "C0", or fills a
 * container model and passes it to the SDK's C02 builder for "C2". BagSymbol is the table both
 * flat directions index, so its order fixes what each symbol digit means.
 */
namespace IxvaTec.Encash.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using obviRex.SDK.Barcodes;
    using obviRex.SDK.Barcodes.Barcodes;

    /// <summary>
    /// BarCodeDesigner
    /// </summary>
    public class BarCodeDesigner
    {
        public BarCodeDesigner()
        {
        }

        /// <summary>
        /// Contains barcode modes
        /// </summary>
        public readonly string[] BarCodeType = { "Flat", "Matrix" };

        /// <summary>
        /// The index of each character is the digit FindSymbolsInBag writes and ParseFlatBarCode
        /// looks up, so reordering or inserting entries changes how existing flat barcodes decode.
        /// </summary>
        public readonly char[] BagSymbol = { '/', '-' };
        /// <summary>
        /// Digits in each currency's length map: nine for note slots plus one for the exchange
        /// amount; ParseFlatBarCode always reads exactly this many per currency.
        /// </summary>
        public const short LenghtOfNominalsMap = 10;
        private const short FlatBarcodeLenght = 62;

        public IList<string> FlatBarCodeString { get; set; }

        /// <summary>
        /// One decoded currency block; Nominal gets one number per map slot, zero for empty slots,
        /// with the last slot holding the exchange amount in hundredths.
        /// </summary>
        public class CurrencyInfo
        {
            public string CurrencyCode { get; set; }

            public IList<int> Nominal { get; set; }
        }

        public class BagInfo
        {
            public short CheckSum { get; set; }

            public string BagNumber { get; set; }

            public IList<CurrencyInfo> CurrencySplit { get; set; }
        }

        /// <summary>
        /// Split the barcode into parts: BagNumber, CheckSum, CurrencySplit
        /// </summary>
        /// <param name="barcode">linear barcode</param>
        public BagInfo ParseFlatBarCode(string barcode)
        {
            var result = new BagInfo();
            // Header layout: char 0 is the checksum, char 1 the bag number's length including
            // symbols, char 2 the number of symbol pairs, each read as a single digit.
            result.CheckSum = Convert.ToInt16(barcode[0].ToString());

            var bagLenght = Convert.ToInt16(barcode[1].ToString());
            var counter = Convert.ToInt16(barcode[2].ToString());

            // The bare bag number starts after the symbol pairs (two chars each) and is shorter
            // than the original by one char per pair. Example "5131AB12…": length 5, one pair
            // "31", so "AB12" is taken from index 5 with length 4.
            result.BagNumber = barcode.Substring((counter * 2) + 3, bagLenght - counter);
            var pos = counter * 2 + 3 + (bagLenght - counter);

            // add bag symbols
            if (counter > 0)
            {
                // Pairs hold 1-based positions in the original number in left-to-right order, so
                // inserting them in that order rebuilds it; in the example, pair "31" puts
                // BagSymbol[1] at index 2, giving "AB-12".
                for (var i = 0; i < counter; i++)
                {
                    var bagSymPos = Convert.ToInt16(barcode[i * 2 + 3].ToString());
                    var bagSymbol = BagSymbol[Convert.ToInt16(barcode[(i * 2) + 4].ToString())].ToString();
                    result.BagNumber = result.BagNumber.Insert(bagSymPos - 1, bagSymbol);
                }
            }
            
            // The currency count digit follows right after the bare bag number, at index 9 in the
            // example.
            var counterCurrs = Convert.ToInt16(barcode[pos].ToString());

            // currLenMap carries the full length of the previous currency block so currPos can
            // jump to the next one; it is zero for the first block, which starts just after the
            // count digit.
            int currLenMap = 0;
            int currPos = pos + 1;
            result.CurrencySplit = new List<CurrencyInfo>();

            for (var i = 0; i < counterCurrs; i++)
            {
                result.CurrencySplit.Add(new CurrencyInfo());
                currPos += currLenMap;

                result.CurrencySplit[i].CurrencyCode = barcode.Substring(currPos, 3);
                result.CurrencySplit[i].Nominal = new List<int>();

                // 13: 3 CurrencyCode + 10 LenghtOfNominalsMap
                currLenMap = 13;

                for (var j = 0; j < LenghtOfNominalsMap; j++)
                {
                    // Map digit j gives the character length of value j. Example: map "2010000003"
                    // followed by "125350" yields 12, 0, 5, six zeros, then 350.
                    var nomLenght = Convert.ToInt32(barcode.Substring(currPos + j + 3, 1));

                    // A zero-length slot consumes no characters and stands for a zero value.
                    var data = nomLenght > 0 ? Convert.ToInt32(barcode.Substring(currPos + currLenMap, nomLenght)) : 0;

                    result.CurrencySplit[i].Nominal.Add(data);

                    currLenMap += nomLenght;
                }
            }
            return result;
        }

#region Linear BarCode

        #region Public methods.
        
        /// <summary>
        /// Method for barcode making
        /// </summary>
        /// <param name="data">data for barcode</param>
        public IList<string> MakeFlatBarCode(StatementReportContaner data)
        {
            List<string> returnData = new List<string>();
            // Null input yields an empty list rather than an exception.
            if (data != null)
            {
                // Parts are joined in the order ParseFlatBarCode reads them;
                // MakeCurrencyStringFlatBC supplies each currency's code, map and values after the
                // currency count.
                var barcode = CalculateCheckSum(data.CurrencyList).ToString() + data.Inbag.BagNumber.Length.ToString() + 
                    FindSymbolsInBag(data.Inbag.BagNumber) + FormatBagNumber(data.Inbag.BagNumber) + data.CurrencyList.Count.ToString() + MakeCurrencyStringFlatBC(data.CurrencyList);

                // The payload is cut into 59-char pieces; for example, 100 chars give two parts.
                var partsCount = System.Math.Ceiling(barcode.Length / 59m);
                for (int i = 0; i < partsCount; i++)
                {
                    // The last piece takes the remainder: for 100 chars, i=1 gives 100-118 < 0, so
                    // its length is 100-59 = 41.
                    returnData.Add(barcode.Substring(i * 59, barcode.Length - ((i + 1) * 59) < 0 ? barcode.Length - (i * 59) : 59));
                    // Each piece is prefixed with "1", its 1-based index and the part count, e.g.
                    // "112" and "122" for two parts; ParseFlatBarCode reads from the checksum
                    // digit, so it works on the payload without these prefixes.
                    returnData[i] = "1" + 
                        (i + 1).ToString() + partsCount.ToString() + returnData[i];
                }
            }

            return returnData;
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Formats bag number
        /// </summary>
        /// <param name="bag"></param>
        /// <returns>formatted string</returns>
        private string FormatBagNumber(string bag)
        {
            var newbag = bag;

            for (int i = 0; i < newbag.Length; i++)
            {
                for (int j = 0; j < this.BagSymbol.Length; j++)
                {
                    if (this.BagSymbol[j] == newbag[i])
                    {
                        newbag = newbag.Remove(i, 1);
                        // Stepping back re-examines the character that shifted into position i
                        // after removal, so adjacent symbols such as "--" are both dropped.
                        i--;
                        break;
                    }
                }
            }

            return newbag;
        }

        /// <summary>
        /// Marks special symbols in bag number
        /// </summary>
        private string FindSymbolsInBag(string bag)
        {
            string barCodePart = string.Empty;

            // for each symbol in original string
            for (int i = 0; i < bag.Length; i++)
            {
                // Search for every allowed bag symbol
                for (int j = 0; j < this.BagSymbol.Length; j++)
                {
                    // Records the 1-based position and then the index in BagSymbol; for "AB-12",
                    // '-' at index 2 gives "31".
                    if (this.BagSymbol[j] == bag[i])
                        barCodePart = barCodePart + (i + 1).ToString() + j.ToString();
                }
            }

            // The leading pair count comes from halving the text length, so "31" becomes "131".
            return (barCodePart.Length/2).ToString() + barCodePart;
        }

        /// <summary>
        /// CalSum calculates check sum
        /// </summary>
        /// <param name="list">data for calculation</param>
        /// <returns>check sum</returns>
        private static short CalculateCheckSum(IEnumerable<StatementReportContaner.CurrencyBagContainer> list)
        {
            int number = 0, summ = 0;
            // A null list leaves summ at 0 and the checksum at 0; otherwise each non-exchange note
            // with non-zero Value adds Value*100 plus its Nominal cast to int times 100.
            if (list != null)
            {
                // summarize sums from all devinomination except exchange
                summ = list.SelectMany(cur => cur.NotesList, (cur, nom) => new { cur, nom })
                            .Where(a => a.nom.Value != 0)
                            .Where(a=>!a.nom.IsExchange)
                            .Sum(a => (a.nom.Value*100) +(int)a.nom.Nominal*100);
            }

            if (summ > 0)
            {
                // Digits are added modulo 10, so the result stays within 0–9. Example summ 2850:
                // 2, then 10 becomes 0, then 5, then 5 again, giving 5.
                foreach (var digit in summ.ToString())
                {
                    number += Convert.ToInt16(digit.ToString());
                    if (number > 9)
                        number -= 10;
                }
            }

            return (short)number;
        }

        /// <summary>
        /// MakeCurrencyStringFlatBC makes string with all currencies for barcode (flat)
        /// </summary>
        /// <param name="list">currency data</param>
        /// <returns>string of currencies</returns>
        private static string MakeCurrencyStringFlatBC(IEnumerable<StatementReportContaner.CurrencyBagContainer> list)
        {
            // Currencies are concatenated with no separator, so a reader can only find each
            // block's end from the lengths in its map.
            return list.Aggregate(string.Empty, (ret, cur) => ret + cur.NumericCode.ToString() + 
                CurrencyMapString(cur) + CurrencyDenominationString(cur));
        }

        /// <summary>
        /// CurrencyDenominationString makes string with all devinominations of currency
        /// </summary>
        /// <param name="cur">currency data</param>
        /// <returns>string</returns>
        private static string CurrencyDenominationString(StatementReportContaner.CurrencyBagContainer cur)
        {
            // use devinominations
            var ret = cur.NotesList
                .Where(nom => nom.Value != 0)
                .Where(n => n.IsExchange == false)
                .Aggregate(string.Empty, (current, nom) => current + nom.Value.ToString());

            // there is the exchange
            var exchange = cur.NotesList.Where(n => n.IsExchange).Sum(nom => (int)(nom.Sum * 100));

            // The exchange amount is appended last and only when positive, matching the map's
            // final digit, which is 0 otherwise.
            if (exchange > 0) ret += exchange.ToString();

            return ret;
        }

        /// <summary>
        /// CurrencyMapString makes string with all currency structure
        /// </summary>
        /// <param name="cur">currency data</param>
        /// <returns>string</returns>
        private static string CurrencyMapString(StatementReportContaner.CurrencyBagContainer cur)
        {
            // of every devinomination (has exchange or not)
            var ret = cur.NotesList.Where(n => n.IsExchange == false)
            .Aggregate(string.Empty,
            (current, nom) => current + (nom.Value == 0 ? 0 : nom.Value.ToString().Length).ToString());

            // exchange
            var exchange = cur.NotesList.Where(n => n.IsExchange).Sum(nom => (int)(nom.Sum * 100));

            // add 0 when numbers are less than 9
            for (var i = ret.Length; i < LenghtOfNominalsMap - 1; i++)
            {
                // Pads the note slots to nine so the exchange digit lands tenth; when nine or more
                // note digits already exist, nothing is added. Example: values 12, 0, 5 give
                // "201", padded to "201000000".
                ret += "0";
            }

            // exchange
            ret += (exchange > 0 ? exchange.ToString().Length : 0).ToString();
            // For an exchange of 350 the final digit is "3", giving "2010000003".
            return ret;
        }
        #endregion
#endregion

#region Matrix

        #region Public Methods

        /// <summary>
        /// MakeMatrixBarCode for A01 and UC2G2 format (without batch)
        /// </summary>
        /// <param name="data">data for barcode</param>
        public string MakeMatrixBarCode(StatementReportContaner data, string barCodeMode)
        {
            string res = string.Empty;
            // Modes other than "C0" and "C2" return an empty string.
            switch (barCodeMode)
            {
                case "C0":
                    // With CurRatesInBarCode the prefix becomes "R0" and each currency carries its
                    // rate; only currencies with positive Sum are encoded, and "*" closes the
                    // text.
                    if (data.Inbag.CurRatesInBarCode)
                        res = "R0" + data.Inbag.BagNumber + ";" + MakeCurrencyString(data.CurrencyList.Where(c => c.Sum > 0), true) + "*";
                    else
                        res = "C0" + data.Inbag.BagNumber + ";" + MakeCurrencyString(data.CurrencyList.Where(c => c.Sum > 0), false) + "*";
                    break;
                case "C2":
                    // "C2" does not use the delimited format and delegates to the C02 builder.
                    res = MakeMatrixBarCodeC02(data);
                    break;
            }

            return res;
        }

        /// <summary>
        /// MakeMatrixBarCode for A01 and UC2G2 format (without exchange or batch)
        /// </summary>
        /// <param name="data">data for barcode</param>
        /// <param name="debetAccount">account with issue</param>
        public string MakeMatrixBarCode(StatementReportContaner data, string debetAccount, string barCodeMode)
        {
            string res = string.Empty;

            switch (barCodeMode)
            {
                case "C0":
                    // Matches C0 in the other overload, but every currency shows debetAccount
                    // instead of its own Account, and there is no rate variant.
                    res = "C0" + data.Inbag.BagNumber + ";" + MakeCurrencyString(data.CurrencyList.Where(c => c.Sum > 0), debetAccount) + "*";
                    break;
                case "C2":
                    // debetAccount takes no part in the C2 output.
                    res = MakeMatrixBarCodeC02(data);
                    break;
            }

            return res;
        }

        /// <summary>
        /// MakeMatrixBarCode for C02 - OpenInv
        /// </summary>
        /// <param name="data">data for barcode</param>
        public string MakeMatrixBarCodeC02(StatementReportContaner data)
        {
            // Maps the statement into the SDK's container model and lets Build produce the barcode
            // text.
            var barCodeMaker = new C02ClientContainerBarcode();

            var barCodeData = new C02ClientContainerBarcode.ContainerInfo
            {
                ContainerNum = data.Inbag.BagNumber,
                EncashDate = data.Inbag.BagFormationDate,
                PartyRegisterCode = data.Inbag.ClientCode,
                PointCode = data.Inbag.PointCode,
                CurrencySplits = new List<C02ClientContainerBarcode.CurrencySplit>()
            };

            // fill it with users data
            foreach (var dataRow in data.CurrencyList)
            {
                // Every currency is included here, unlike C0, which keeps only Sum > 0.
                barCodeData.CurrencySplits.Add(new C02ClientContainerBarcode.CurrencySplit
                {
                    Amount = dataRow.Sum,
                    IsoCurrencyCode = dataRow.NumericCode,
                    Denomination = new List<C02ClientContainerBarcode.Nominal>(),
                    AmountSplits = new List<C02ClientContainerBarcode.EncashAmountSplit>()
                });

                foreach (var nominal in dataRow.NotesList)
                {
                    // LastOrDefault is the split added just above; all notes are copied, including
                    // zero counts and exchange notes, which are marked through IsChange.
                    barCodeData.CurrencySplits.LastOrDefault().Denomination.Add(new C02ClientContainerBarcode.Nominal
                    {
                        Value = nominal.Nominal,
                        Count = nominal.Value,
                        IsChange = nominal.IsExchange
                    });
                }

                // Each batch becomes an amount split, with its Sko written as the symbol text.
                foreach (var batch in dataRow.BatchList)
                    barCodeData.CurrencySplits.LastOrDefault().AmountSplits.Add(new C02ClientContainerBarcode.EncashAmountSplit
                    {
                        Account = batch.Account,
                        Amount = batch.Sum,
                        Symbol = batch.Sko.ToString()
                    });
            }

            return barCodeMaker.Build(barCodeData);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// MakeCurrencyString makes string with all currencies for barcode format A01 (UC2G2)
        /// </summary>
        /// <param name="list">currency data</param>
        /// <returns>string</returns>
        private static string MakeCurrencyString(
            IEnumerable<StatementReportContaner.CurrencyBagContainer> list,
            bool curRatesInBarCode)
        {
            // An empty list gives an empty string. Each currency renders as
            // code[$rate]:account#firstSko:nominals:batches, with the rate in invariant culture so
            // the decimal separator doesn't follow the locale. A currency without batches maps to
            // null, which string.Join writes as an empty entry between "|" separators.
            return list.Count() == 0 ? string.Empty : string.Join("|",
                list.Select(cur =>
                    {
                        var batch = cur.BatchList.FirstOrDefault();
                        var rateString = curRatesInBarCode ? string.Format("{0}{1}", "$", cur.Rate.ToString(System.Globalization.CultureInfo.InvariantCulture)) : "";
                        return batch != null ? cur.NumericCode.ToString() + rateString + ":" + cur.Account + "#" + batch.Sko.ToString() + ":" + MakeNominalString(
                            cur.NotesList.Where(n => n.Value > 0)) + ":" + MakeBatchString(cur.BatchList) : null;
                    }));
        }

        /// <summary>
        /// MakeCurrencyString makes string with all currencies for barcode format A01 (UC2G2)
        /// </summary>
        /// <param name="list">currency data</param>
        /// <returns>string</returns>
        private static string MakeCurrencyString(
            IEnumerable<StatementReportContaner.CurrencyBagContainer> list,
            string debetAccount)
        {
            return list.Count() == 0 ? string.Empty : string.Join("|",
                list.Select(cur =>
                {
                    var batch = cur.BatchList.FirstOrDefault();
                    // Same shape as the other overload, with debetAccount in the account slot and
                    // no rate.
                    return batch != null ? cur.NumericCode.ToString() + ":" + debetAccount + "#" + batch.Sko.ToString() + ":" + MakeNominalString
                        (cur.NotesList.Where(n => n.Value > 0)) +
                        ":" +
                        MakeBatchString(cur.BatchList) : null;
                }));
        }

        /// <summary>
        /// MakeNominalString makes string with devininominations of currency (UC2G2)
        /// </summary>
        /// <param name="list">devininominations of currency</param>
        /// <returns>string</returns>
        private static string MakeNominalString(IEnumerable<StatementReportContaner.Denomination> list)
        {
            // Each note is its nominal and its count joined by "-", and notes are joined by "#";
            // exchange notes get a "C" and the nominal in hundredths. Examples: nominal 100 with
            // count 5 gives "100-5", and exchange 0.5 with count 3 gives "C50-3".
            return list.Count() == 0 ? string.Empty :
             string.Join("#", list.Select(
                 d => (d.IsExchange ? "C" + (d.Nominal * 100).ToString("0") : d.Nominal.ToString())
                 + "-" + d.Value.ToString()));
        }

        /// <summary>
        /// MakeBatchString makes string with batches of currency (UC2G2)
        /// </summary>
        /// <param name="list">batches of currency</param>
        /// <returns>string</returns>
        private static string MakeBatchString(IEnumerable<StatementReportContaner.Batch> list)
        {
            // Any batch marked IsSystem suppresses the whole batch section; otherwise each batch
            // is its amount in hundredths, account and Sko, so Sum 12.5 starts "1250-".
            return list.Count() != 0 && list.Any(s => s.IsSystem) == false ? string.Join("#",
                list.Select(b => (b.Sum * 100).ToString("0") + "-" + b.Account
                    + "-" + b.Sko.ToString())) : string.Empty;
        }
        #endregion
#endregion
    }
}
