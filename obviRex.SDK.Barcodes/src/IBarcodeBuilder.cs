/*
 * Generic contract that renders typed barcode data as barcode text.
 */
namespace obviRex.SDK.Barcodes
{
    public interface IBarcodeBuilder<T> where T : class
    {
        string Build(T data);
    }
}
