/*
 * An Exception subclass that only passes its message to the base class.
 */
using System;

namespace obviRex.SDK.Barcodes
{
    public class BarcodeException : Exception
    {
        public BarcodeException(string message)
            : base(message)
        {
        }
    }
}
