/*
 * Contract for recognising barcode text and parsing it into an untyped object.
 */
namespace obviRex.SDK.Barcodes
{
    public interface IBarcodeParser
    {
        bool TryParse(string dataString, out object barcodeData);

        bool Match(string barcode);
    }
}
