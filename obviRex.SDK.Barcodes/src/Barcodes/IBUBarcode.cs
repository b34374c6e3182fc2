/*
 * Builds and parses IBU01;{guid} barcodes that carry one output encashment id. Match checks the
 * prefix case-insensitively. TryParse drops the prefix, skips one optional ';' and requires the
 * rest to be a single Guid. Build writes the form with the ';'.
 */
using System;

namespace obviRex.SDK.Barcodes.Barcodes
{
    public class IBUBarcode : BarcodeBase<IBUBarcode.IBUInfo>
    {
        #region Constants

        public const string StartWith = "IBU01";

        #endregion

        #region Overrides of BarcodeBase<IBUBarcode>

        public override bool Match(string barcode)
        {
            return !string.IsNullOrWhiteSpace(barcode) && barcode.ToUpper().StartsWith(StartWith);
        }

        public override string Build(IBUInfo data)
        {
            // Null data gives "IBU01;", whose empty remainder fails the Guid check.
            return $"{StartWith};{data?.OutputEncashmentId}";
        }

        public override bool TryParse(string dataString, out IBUInfo barcodeData)
        {
            if (dataString == null || dataString.Length <= StartWith.Length)
            {
                barcodeData = null;
                return false;
            }

            // The first five characters are removed without comparison, so only Match verifies the
            // prefix; upper-casing does not affect Guid parsing.
            var cleared = dataString.ToUpper().Remove(0, StartWith.Length);

            if (cleared.StartsWith(";"))
            {
                cleared = cleared.Remove(0, 1);
            }

            var splits = cleared.Split(';');

            // Any further ';' after the optional separator produces more than one part and the
            // parse fails.
            if (splits.Length != 1)
            {
                barcodeData = null;
                return false;
            }

            var parsed = Guid.TryParse(splits[0], out var outputEncashmentId);

            if (!parsed)
            {
                barcodeData = null;
                return false;
            }

            barcodeData = new IBUInfo { OutputEncashmentId = outputEncashmentId, };

            return true;
        }

        #endregion

        public class IBUInfo
        {
            /// <inheritdoc />
            public IBUInfo()
            {
            }

            /// <inheritdoc />
            public IBUInfo(Guid outputEncashmentId)
            {
                OutputEncashmentId = outputEncashmentId;
            }

            /// <summary>
            /// The parameterless constructor leaves this at Guid.Empty.
            /// </summary>
            public Guid OutputEncashmentId { get; set; }
        }
    }
}
