/*
 * Builds and parses VALUES01.{guid};{type}:{count}|... barcodes that list a count per value
 * category. TryParse checks the case-insensitive prefix, the id and each type/count pair. Build
 * chains ValuesInfo.ToString and ValuesSplit.ToString, which write each type by name.
 */
using System;
using System.Collections.Generic;

namespace obviRex.SDK.Barcodes.Barcodes
{
    public class Values01Barcode : BarcodeBase<Values01Barcode.ValuesInfo>
    {
        public const string StartsWith = "VALUES01";
        
        public override bool TryParse(string dataString, out ValuesInfo barcodeData)
        {
            barcodeData = null;

            if (dataString == null)
                return false;

            var splits = dataString.Split('.');
            // The string must split on '.' into exactly two parts, so the payload cannot contain
            // another dot.
            if (splits.Length != 2 || splits[0].ToUpper() != StartsWith)
                return false;

            splits = splits[1].Split(';');
            // Exactly one ';' separates the id from the list.
            if (splits.Length != 2) 
                return false;

            var parsed = Guid.TryParse(splits[0], out var id);
            if (!parsed)
                return false;

            splits = splits[1].Split('|');
            if (splits.Length < 1)
                return false;

            var valuesSplits = new List<ValuesSplit>();
            // An unknown type, a missing ':' or a non-numeric count throws and becomes false.
            // Enum.Parse here is case-sensitive and also accepts the numeric form, so "Coins:3"
            // and "1:3" both parse to Coins with Count 3.
            try
            {
                foreach (var s in splits)
                {
                    var valuesSplitArray = s.Split(':');
                    var item = new ValuesSplit
                    {
                        Type = (ValuesTypes)Enum.Parse(typeof(ValuesTypes), valuesSplitArray[0]),
                        Count = System.Convert.ToInt32(valuesSplitArray[1])
                    };
                    valuesSplits.Add(item);
                }
            }
            catch
            {
                return false;
            }

            barcodeData = new ValuesInfo
            {
                Id = id, ValuesSplits = valuesSplits
            };
            return true;
        }

        public override bool Match(string barcode)
        {
            return barcode != null && barcode.ToUpper().StartsWith(StartsWith);
        }

        public override string Build(ValuesInfo data)
        {
            // Null data yields null. An id with the splits Coins:3 and Metals:1 gives
            // VALUES01.{id};Coins:3|Metals:1.
            return data != null ? $"{StartsWith}.{data}" : null;
        }

        #region Classes

        public class ValuesInfo
        {
            public Guid Id { get; set; }

            public List<ValuesSplit> ValuesSplits { get; set; }

            public override string ToString()
            {
                // Without a list only the id is written, which TryParse rejects because it needs a
                // ';'.
                return ValuesSplits != null
                    ? $"{Id};{String.Join("|", ValuesSplits)}"
                    : Id.ToString();
            }
        }

        public class ValuesSplit
        {
            public ValuesTypes Type { get; set; }

            public int Count { get; set; }

            public override string ToString()
            {
                return $"{Type}:{Count}";
            }
        }

        public enum ValuesTypes
        {
            Metals = 0,
            Coins = 1,
            OffBalance = 2,
            Doubtful = 3
        }

        #endregion
    }
}
