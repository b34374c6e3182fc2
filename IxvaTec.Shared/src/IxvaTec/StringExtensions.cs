using System;
using System.Linq;

namespace IxvaTec
{
    public static class StringExtensions
    {
        /// <summary>
        /// True, если строка начинается с любого из префиксов (с учётом регистра).
        /// </summary>
        public static bool StartsWithAny(this string value, params string[] prefixes)
        {
            return prefixes.Any(prefix => value.StartsWith(prefix, StringComparison.Ordinal));
        }
    }
}
