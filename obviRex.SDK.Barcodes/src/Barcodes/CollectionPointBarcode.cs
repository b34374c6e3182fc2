/*
 * Builds and parses collection-point barcodes of the form POINT[.]{guid};{code}. Match tests the
 * prefix case-insensitively. TryParse drops the prefix, tolerates an optional dot and needs
 * exactly one ';' between the id and the code. Build writes no dot, a form TryParse accepts.
 */
using System;

namespace obviRex.SDK.Barcodes.Barcodes
{
    public class CollectionPointBarcode : BarcodeBase<CollectionPointBarcode.CollectionPointInfo>
    {
        #region Constants

        public const string StartWith = "POINT";

        #endregion

        #region Overrides of BarcodeBase<CollectionPointBarcode>

        public override bool TryParse(string dataString, out CollectionPointInfo barcodeData)
        {
            if (dataString == null || dataString.Length <= StartWith.Length)
            {
                barcodeData = null;
                return false;
            }

            // The whole string is upper-cased before the prefix is removed, so the returned Code
            // is upper-case too: "point{guid};ab1" yields Code "AB1".
            var cleared = dataString.ToUpper().Remove(0, StartWith.Length);

            if (cleared.StartsWith("."))
            {
                cleared = cleared.Remove(0, 1);
            }

            var splits = cleared.Split(';');

            // Exactly one ';' is required, so the code itself cannot contain one; an empty code
            // after the ';' is accepted.
            if (splits.Length != 2)
            {
                barcodeData = null;
                return false;
            }

            var parsed = Guid.TryParse(splits[0], out var id);

            if (parsed)
            {
                barcodeData = new CollectionPointInfo
                {
                    Id = id,
                    Code = splits[1],
                };

                return true;
            }

            barcodeData = null;
            return false;
        }

        public override bool Match(string barcode)
        {
            return !string.IsNullOrWhiteSpace(barcode) && barcode.ToUpper().StartsWith(StartWith);
        }

        public override string Build(CollectionPointInfo data)
        {
            // Null data gives "POINT;", which splits into two parts but fails the Guid check.
            return $"{StartWith}{data?.Id};{data?.Code}";
        }

        #endregion

        public class CollectionPointInfo
        {
            public Guid Id { get; set; }

            public string Code { get; set; }
        }
    }
}
