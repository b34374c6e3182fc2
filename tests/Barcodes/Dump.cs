using System;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace IxvaTec.Encash.Tests.Barcodes
{
    /// <summary>
    /// Writes an info object with its public properties and lists as one line, so a parsed info
    /// can be compared whole with the expected one (decimals without trailing zeros).
    /// </summary>
    internal static class Dump
    {
        public static string Of(object o)
        {
            switch (o)
            {
                case null: return "null";
                case string s: return "\"" + s + "\"";
                case decimal d: return d.ToString("0.############", CultureInfo.InvariantCulture);
                case IEnumerable e: return "[" + string.Join(",", e.Cast<object>().Select(Of)) + "]";
            }

            var type = o.GetType();
            if (type.IsPrimitive || type.IsEnum || o is Guid || o is DateTime || o is Uri)
                return Convert.ToString(o, CultureInfo.InvariantCulture);

            return type.Name + "{" + string.Join(",", type.GetProperties().Select(p => p.Name + "=" + Of(p.GetValue(o)))) + "}";
        }
    }
}
