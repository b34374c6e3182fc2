/*
 * Typed base for barcode parsers. Subclasses implement Match and a typed TryParse, and the
 * explicit IBarcodeParser.TryParse returns that result as object, or null on failure. Build
 * returns an empty string unless overridden.
 */
namespace obviRex.SDK.Barcodes
{
    public abstract class BarcodeBase<T> : IBarcodeParser where T : class
    {
        public abstract bool TryParse(string dataString, out T barcodeData);

        public abstract bool Match(string barcode);

        public virtual string Build(T data)
        {
            return string.Empty;
        }

        bool IBarcodeParser.TryParse(string dataString, out object barcodeData)
        {
            T data;
            if (this.TryParse(dataString, out data))
            {
                barcodeData = data;
                return true;
            }

            barcodeData = null;
            return false;
        }
    }
}
