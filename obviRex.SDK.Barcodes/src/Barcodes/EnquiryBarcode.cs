/*
 * Parses enquiry barcodes of the form ENQ[.]{guid} into an EnquiryInfo id, while Match checks only
 * the case-insensitive prefix. This class defines no Build.
 */
using System;

namespace obviRex.SDK.Barcodes.Barcodes
{
    public class EnquiryBarcode : BarcodeBase<EnquiryBarcode.EnquiryInfo>
    {
        #region Constants

        public const string StartWith = "ENQ";

        #endregion

        #region Overrides of BarcodeBase<EnquiryBarcode>

        public override bool TryParse(string dataString, out EnquiryInfo barcodeData)
        {
            if (dataString == null || dataString.Length <= StartWith.Length)
            {
                barcodeData = null;
                return false;
            }

            // The first three characters are dropped without comparison, so only Match verifies
            // the prefix. Upper-casing leaves Guid parsing unaffected.
            var cleared = dataString.ToUpper().Remove(0, StartWith.Length);

            if (cleared.StartsWith("."))
            {
                cleared = cleared.Remove(0, 1);
            }

            // Everything after the optional dot must be the Guid alone, so any trailing text makes
            // the parse fail.
            var parsed = Guid.TryParse(cleared, out var id);

            if (parsed)
            {
                barcodeData = new EnquiryInfo
                {
                    Id = id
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

        #endregion

        public class EnquiryInfo
        {
            public Guid Id { get; set; }
        }
    }
}
