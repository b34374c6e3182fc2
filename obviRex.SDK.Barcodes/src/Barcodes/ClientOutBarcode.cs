/*
 * Builds and parses client-out barcodes of the form CLIENTOUT.{guid}; that carry one output
 * encashment id. Match checks the prefix case-insensitively, and TryParse decodes the id. Build
 * always appends the ';' that TryParse requires.
 */
using System;

namespace obviRex.SDK.Barcodes.Barcodes
{
    public class ClientOutBarcode : BarcodeBase<ClientOutBarcode.ClientOutInfo>
    {
        #region Constants

        public const string StartWith = "CLIENTOUT";

        #endregion

        #region Overrides of BarcodeBase<ClientOutBarcode>

        public override bool Match(string barcode)
        {
            return !string.IsNullOrWhiteSpace(barcode) && barcode.ToUpper().StartsWith(StartWith);
        }

        public override string Build(ClientOutInfo data)
        {
            // The trailing ';' gives TryParse its two parts, the second one empty. Null data
            // yields "CLIENTOUT.;", which fails to parse.
            return $"{StartWith}.{data?.OutputEncashmentId};";
        }

        public override bool TryParse(string dataString, out ClientOutInfo barcodeData)
        {
            if (dataString == null || dataString.Length <= StartWith.Length)
            {
                barcodeData = null;
                return false;
            }

            // The first nine characters are dropped without being compared, so only Match verifies
            // the prefix. Upper-casing does not affect Guid parsing.
            var cleared = dataString.ToUpper().Remove(0, StartWith.Length);

            if (cleared.StartsWith("."))
            {
                cleared = cleared.Remove(0, 1);
            }

            var splits = cleared.Split(';');

            // Exactly one ';' is required, and any text after it is ignored.
            if (splits.Length != 2)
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

            barcodeData = new ClientOutInfo { OutputEncashmentId = outputEncashmentId, };

            return true;
        }

        #endregion

        public class ClientOutInfo
        {
            public Guid OutputEncashmentId { get; set; }
        }
    }
}
