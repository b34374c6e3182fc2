/*
 * Treats a short string made only of the regex's allowed characters as a container number: Match
 * checks it, and TryParse wraps the unchanged string in NumberInfo.
 */
using System.Text.RegularExpressions;

namespace obviRex.SDK.Barcodes.Barcodes
{
    public class ContainerNumberBarcode : BarcodeBase<ContainerNumberBarcode.NumberInfo>
    {
        public override bool TryParse(string dataString, out NumberInfo barcodeData)
        {
            barcodeData = null;
            if (!Match(dataString)) return false;

            barcodeData = new NumberInfo
            {
                Number = dataString
            };

            return true;
        }

        public override bool Match(string barcode)
        {
            // Only non-blank strings of at most ten characters go on to the regex check.
            if (string.IsNullOrWhiteSpace(barcode) || !(barcode.Length >= 1) || barcode.Length > 10 ) return false;

            // \A and \z anchor the pattern to the whole string, so every character must belong to
            // the class.
            return new Regex(@"\A[\w-/\\]+\z").IsMatch(barcode);
        }

        public class NumberInfo
        {
            public string Number { get; set; }
        }
    }
}
