/*
 * Hands a raw barcode string to the first parser class that accepts it. The static constructor
 * collects every concrete IBarcodeParser class in this assembly, and RegisterParser can add more.
 * TryParse tries them in list order and creates a new instance for each attempt, so parsers keep
 * no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obviRex.SDK.Barcodes.Barcodes;

namespace obviRex.SDK.Barcodes
{
    public static class Barcode
    {
        private static readonly List<Type> BarcodeParserTypes;

        static Barcode()
        {
            BarcodeParserTypes = typeof(Barcode).Assembly.GetTypes().Where(n => n.IsClass && !n.IsAbstract && typeof(IBarcodeParser).IsAssignableFrom(n)).ToList();
        }

        /// <summary>
        /// A type already in the list, including one found by the scan, is not added twice. A new
        /// type goes last, so the built-in parsers are tried before it.
        /// </summary>
        public static void RegisterParser<TParser>() where TParser : class, IBarcodeParser, new()
        {
            var type = typeof(TParser);
            if (BarcodeParserTypes.Contains(type) == false)
            {
                BarcodeParserTypes.Add(type);
            }
        }

        public static bool TryParse(string dataString, out object barcodeData)
        {
            foreach (var type in BarcodeParserTypes)
            {
                // Scanned types are created this way too, so each one needs a parameterless
                // constructor.
                var parser = (IBarcodeParser)Activator.CreateInstance(type);
                object data;
                if (parser.Match(dataString) == false || parser.TryParse(dataString, out data) == false)
                    continue;

                barcodeData = data;
                return true;
            }

            barcodeData = null;
            return false;
        }
    }
}
