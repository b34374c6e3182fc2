/*
 * Turns a sequence into one string and back. Serialize writes each item's text followed by the
 * delimiter, ';' unless given, so every output ends with one. Deserialize splits on the delimiter,
 * drops the final piece, and passes the rest to a conversion function. The default functions use
 * invariant culture: IFormattable values format themselves, and everything else, plus all parsing,
 * goes through the type's TypeConverter. Item text must not contain the delimiter, or it splits
 * into extra pieces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using System.Linq;

namespace Fenteren.Shared.CustomTypes.Serializers
{
    public static class GenericCollectionSerializer
    {
        private const char DefaultDelimiter = ';';

        /// <summary>
        /// A null sequence gives null, and an empty one gives an empty string, which Deserialize
        /// turns back into an empty list.
        /// </summary>
        public static string Serialize<T>(this IEnumerable<T> items, string delimiter, Func<T, string> serializeFunc)
        {
            if (items == null)
            {
                return null;
            }

            var result = new StringBuilder();
            foreach (var t in items)
            {
                result.Append(serializeFunc.Invoke(t));
                // The delimiter is appended after every item, the last one included: [1, 2] with
                // ';' gives "1;2;".
                result.Append(delimiter);
            }

            return result.ToString();
        }

        public static string Serialize<T>(this IEnumerable<T> items, string delimiter)
        {
            return items.Serialize(delimiter, SerializeDefault);
        }


        public static string Serialize<T>(this IEnumerable<T> items, Func<T, string> serializeFunc)
        {
            return items.Serialize(DefaultDelimiter.ToString(), serializeFunc);
        }

        public static string Serialize<T>(this IEnumerable<T> items)
        {
            return items.Serialize(DefaultDelimiter.ToString(), SerializeDefault);
        }

        public static IEnumerable<T> Deserialize<T>(this string stringData, string delimiter, Func<IEnumerable<string>, IEnumerable<T>> deserializeFunc)
        {
            var result = new List<T>();

            if (string.IsNullOrEmpty(stringData))
            {
                return result;
            }

            // The whole delimiter splits as a unit, so a multi-character delimiter round-trips.
            var bluntSplits = stringData.Split(new[] { delimiter }, StringSplitOptions.None).ToList();
            // Drops whatever follows the final delimiter: "1;2;" splits into "1", "2", "" and the
            // empty piece goes. Input must therefore end with the delimiter, or its last item is
            // dropped.
            bluntSplits.RemoveAt(bluntSplits.Count - 1);

            // Non-empty text with no delimiter, such as "abc", leaves no pieces and is rejected.
            if (bluntSplits.Count == 0)
            {
                throw new SerializationException("Input value is invalid.");
            }

            // Copies the function's output into the list, so a lazily built result is run once
            // here.
            result.AddRange(deserializeFunc.Invoke(bluntSplits));

            return result;
        }

        public static IEnumerable<T> Deserialize<T>(this string stringData, string delimiter)
        {
            return stringData.Deserialize<T>(delimiter, DeserializeDefault<T>);
        }

        public static IEnumerable<T> Deserialize<T>(this string stringData, Func<IEnumerable<string>, IEnumerable<T>> deserializeFunc)
        {
            return stringData.Deserialize(DefaultDelimiter.ToString(), deserializeFunc);
        }

        public static IEnumerable<T> Deserialize<T>(this string stringData)
        {
            return stringData.Deserialize(DefaultDelimiter.ToString(), DeserializeDefault<T>);
        }

        private static string SerializeDefault<T>(T item)
        {
            var formattable = item as IFormattable;
            if (formattable != null)
            {
                // A null format means the general format, so 1.5 becomes "1.5" whatever the
                // current culture.
                return formattable.ToString(null, CultureInfo.InvariantCulture);
            }

            // Other types go through their TypeConverter, the same one DeserializeDefault reads with.
            return TypeDescriptor.GetConverter(typeof(T)).ConvertToString(null, CultureInfo.InvariantCulture, item);
        }

        private static IEnumerable<T> DeserializeDefault<T>(IEnumerable<string> splits)
        {
            var result = new List<T>();
            var converter = TypeDescriptor.GetConverter(typeof(T));
            foreach (var item in splits)
            {
                result.Add((T)converter.ConvertFromString(null, CultureInfo.InvariantCulture, item));
            }

            return result;
        }
    }
}
