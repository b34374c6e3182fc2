/*
 * Writes money values as one string and reads them back. All currency codes come first, sorted,
 * then all amounts in the same order, each followed by ';'. For 10.5 USD and 5 EUR the text is
 * "EUR;USD;5.00;10.50;". Reading splits the text, drops the trailing empty piece, and pairs the
 * code at position i with the amount at i plus half the count.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using IxvaTec.Shared.CustomTypes;

namespace Fenteren.Shared.CustomTypes.Serializers
{
    public static class MoneyCollectionSerializer
    {
        private const char Delimiter = ';';

        public static string Serialize(this IEnumerable<Money> data)
        {
            if (data == null)
            {
                return null;
            }

            var codesBlock = new StringBuilder();
            var amountBlock = new StringBuilder();
            foreach (var money in data.OrderBy(n => n.Currency.Iso3LetterCode))
            {
                codesBlock.Append(money.Currency.Iso3LetterCode);
                codesBlock.Append(Delimiter);
                // Fixed two decimals in invariant culture, so 10.5 becomes "10.50" with a '.'
                // separator.
                amountBlock.Append(money.Amount.ToString("F2", NumberFormatInfo.InvariantInfo));
                amountBlock.Append(Delimiter);
            }

            return codesBlock.Append(amountBlock).ToString();
        }

        public static IEnumerable<Money> Deserialize(this string stringData)
        {
            var result = new List<Money>();

            if (string.IsNullOrEmpty(stringData))
            {
                return result;
            }

            var bluntSplits = stringData.Split(Delimiter).ToList();
            // n pairs plus the trailing empty piece give an odd count, 5 for the example above; an
            // even count cannot be split into matching halves.
            if (bluntSplits.Count % 2 == 0)
            {
                throw new SerializationException("Input value is invalid.");
            }

            bluntSplits.Remove(bluntSplits.Last());

            // Text with no delimiter, such as "abc", splits into one piece and ends up empty here.
            if (bluntSplits.Count == 0)
            {
                throw new SerializationException("Input value is invalid.");
            }

            for (var i = 0; i < bluntSplits.Count / 2; i++)
            {
                var currency = Currency.FromIso3LetterCode(bluntSplits[i]);
                var amount = decimal.Parse(bluntSplits[bluntSplits.Count / 2 + i], NumberFormatInfo.InvariantInfo);

                result.Add(new Money(amount, currency));
            }

            return result;
        }
    }
}
