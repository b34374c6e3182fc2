/*
 * Writes a money amount in Ukrainian words. MoneyToString rounds to two decimals, splits the
 * amount into a whole part and hundredths, and spells the whole part through NumberToWords,
 * leaving the hundredths as two digits. NumberToWords walks three-digit groups from billions down.
 * GroupToWords spells each group in the gender of the noun that follows it, and Form picks that
 * noun's form from the last two digits. Currency nouns come from a table keyed by ISO numeric
 * code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxvaTec.Encash.DomainModel.DomainServices
{
    /// <summary>
    /// Сумма прописью, например 1234.56 грн -> "Одна тисяча двісті тридцять чотири гривні 56 копійок".
    /// Only Ukrainian ("ua") is written.
    /// </summary>
    public class NumByWords
    {
        /// <summary>
        /// Gender changes only the words for one and two: masculine один/два, feminine одна/дві,
        /// neuter одне.
        /// </summary>
        private enum Gender { Masculine, Feminine, Neuter }

        /// <summary>
        /// Forms for 1, for 2-4 and for 5 and more, and the gender the number agrees with.
        /// </summary>
        private class Unit
        {
            /// <summary>
            /// forms must hold three entries in the order Form indexes them: for 1, for 2-4, for 5
            /// and more.
            /// </summary>
            public Unit(Gender gender, params string[] forms)
            {
                Gender = gender;
                Forms = forms;
            }

            public Gender Gender { get; private set; }
            public string[] Forms { get; private set; }
        }

        private static readonly string[] Ones =
            {
                "", "один", "два", "три", "чотири", "п'ять", "шість", "сім", "вісім", "дев'ять", "десять",
                "одинадцять", "дванадцять", "тринадцять", "чотирнадцять", "п'ятнадцять", "шістнадцять",
                "сімнадцять", "вісімнадцять", "дев'ятнадцять"
            };

        private static readonly string[] Tens =
            { "", "", "двадцять", "тридцять", "сорок", "п'ятдесят", "шістдесят", "сімдесят", "вісімдесят", "дев'яносто" };

        private static readonly string[] Hundreds =
            { "", "сто", "двісті", "триста", "чотириста", "п'ятсот", "шістсот", "сімсот", "вісімсот", "дев'ятсот" };

        /// <summary>
        /// Index 0 is thousands, 1 millions, 2 billions; NumberToWords reads Scales[scale - 1], so
        /// scale 1 maps to thousands.
        /// </summary>
        private static readonly Unit[] Scales =
            {
                new Unit(Gender.Feminine, "тисяча", "тисячі", "тисяч"),
                new Unit(Gender.Masculine, "мільйон", "мільйони", "мільйонів"),
                new Unit(Gender.Masculine, "мільярд", "мільярди", "мільярдів")
            };

        private static readonly Unit Kopiyka = new Unit(Gender.Feminine, "копійка", "копійки", "копійок");
        private static readonly Unit Cent = new Unit(Gender.Masculine, "цент", "центи", "центів");
        private static readonly Unit Ruble = new Unit(Gender.Masculine, "рубль", "рублі", "рублів");

        /// <summary>
        /// Whole unit and hundredth, by ISO numeric code.
        /// </summary>
        private static readonly Dictionary<int, Unit[]> Currencies = new Dictionary<int, Unit[]>
            {
                { 980, new[] { new Unit(Gender.Feminine, "гривня", "гривні", "гривень"), Kopiyka } },
                { 840, new[] { new Unit(Gender.Masculine, "долар США", "долари США", "доларів США"), Cent } },
                { 978, new[] { new Unit(Gender.Neuter, "євро", "євро", "євро"), Cent } },
                { 826, new[] { new Unit(Gender.Masculine, "фунт стерлінгів", "фунти стерлінгів", "фунтів стерлінгів"), new Unit(Gender.Masculine, "пенс", "пенси", "пенсів") } },
                { 756, new[] { new Unit(Gender.Masculine, "швейцарський франк", "швейцарські франки", "швейцарських франків"), new Unit(Gender.Masculine, "сантим", "сантими", "сантимів") } },
                { 643, new[] { new Unit(Gender.Masculine, "російський рубль", "російські рублі", "російських рублів"), Kopiyka } },
                { 124, new[] { new Unit(Gender.Masculine, "канадський долар", "канадські долари", "канадських доларів"), Cent } },
                { 348, new[] { new Unit(Gender.Masculine, "угорський форинт", "угорські форинти", "угорських форинтів"), new Unit(Gender.Masculine, "філер", "філери", "філерів") } },
                { 974, new[] { new Unit(Gender.Masculine, "білоруський рубль", "білоруські рублі", "білоруських рублів"), Kopiyka } },
                { 933, new[] { new Unit(Gender.Masculine, "білоруський рубль", "білоруські рублі", "білоруських рублів"), Kopiyka } },
                { 985, new[] { new Unit(Gender.Masculine, "польський злотий", "польські злоті", "польських злотих"), new Unit(Gender.Masculine, "грош", "гроші", "грошів") } }
            };

        /// <summary>
        /// Amount in words with its currency; the hundredths stay in digits. A currency without
        /// names here (e.g. 888) gives the words and the hundredths alone.
        /// </summary>
        public string MoneyToString(decimal sum, int currencyCode, string language)
        {
            if (language != "ua")
                throw new NotSupportedException("Language is not supported: " + language);

            // Rounding first keeps cents within 0..99: 0.995 becomes 1.00, so whole turns 1
            // instead of cents reaching 100.
            sum = decimal.Round(sum, 2, MidpointRounding.AwayFromZero);
            var whole = (long)Math.Truncate(Math.Abs(sum));
            // Worked: -12.34 gives an absolute value of 12.34, so whole is 12 and cents is 0.34 *
            // 100 = 34; decimal arithmetic keeps this exact.
            var cents = (int)((Math.Abs(sum) - whole) * 100);

            Unit[] units;
            // For an unknown code, TryGetValue leaves units null and no unit words are added.
            Currencies.TryGetValue(currencyCode, out units);

            var words = new List<string>();
            if (sum < 0)
                words.Add("мінус");
            // With no currency, the number is spelled feminine, for example 1 becomes "одна".
            words.Add(NumberToWords(whole, units != null ? units[0].Gender : Gender.Feminine));
            if (units != null)
                words.Add(Form(units[0], whole));
            // Hundredths are always two digits wide, so 5 becomes "05".
            words.Add(cents.ToString("00"));
            if (units != null)
                words.Add(Form(units[1], cents));

            // Empty entries are dropped before joining, then the first letter is capitalised. The
            // text is never empty, because NumberToWords always returns a word.
            var text = string.Join(" ", words.Where(w => w.Length > 0));
            return char.ToUpper(text[0]) + text.Substring(1);
        }

        private static string NumberToWords(long number, Gender gender)
        {
            // Zero is spelled on its own, so 0.50 of code 980 gives "Нуль гривень 50 копійок".
            if (number == 0)
                return "нуль";

            var parts = new List<string>();
            // Groups of three digits from the highest scale down.
            for (int scale = Scales.Length; scale >= 0; scale--)
            {
                // Worked for 2001005: at scale 2 the group is 2 ("два мільйони"), at scale 1 it is
                // 1 ("одна тисяча", feminine), and at scale 0 it is 5 ("п'ять").
                var group = (int)(number / (long)Math.Pow(1000, scale) % 1000);
                if (group == 0)
                    continue;

                // The lowest group agrees with the currency noun; higher groups agree with their
                // scale noun.
                parts.Add(GroupToWords(group, scale == 0 ? gender : Scales[scale - 1].Gender));
                if (scale > 0)
                    parts.Add(Form(Scales[scale - 1], group));
            }

            return string.Join(" ", parts);
        }

        private static string GroupToWords(int group, Gender gender)
        {
            // group is 1..999 here. Hundreds[0] is an empty string, and empty parts are filtered
            // out at the end.
            var parts = new List<string> { Hundreds[group / 100] };
            int rest = group % 100;

            // Below 20 the Ones table covers the teens directly. From 20 up, the tens word is
            // taken and rest keeps only the last digit.
            if (rest >= 20)
            {
                parts.Add(Tens[rest / 10]);
                rest %= 10;
            }

            // Only 1 and 2 change with gender. Feminine 21 gives "двадцять одна", while 12 stays
            // "дванадцять" because rest is 12, not 2.
            if (rest == 1 && gender != Gender.Masculine)
                parts.Add(gender == Gender.Feminine ? "одна" : "одне");
            else if (rest == 2 && gender == Gender.Feminine)
                parts.Add("дві");
            else
                parts.Add(Ones[rest]);

            return string.Join(" ", parts.Where(p => p.Length > 0));
        }

        /// <summary>
        /// 1, 21, 101 take the first form; 2-4, 22-24 the second; 5-20, 25-30 and 11-14 the third.
        /// </summary>
        private static string Form(Unit unit, long number)
        {
            // Only the last two digits count, so 111 and 112 take the third form, while 121 takes
            // the first.
            long lastTwo = number % 100;
            long last = number % 10;

            if (lastTwo >= 11 && lastTwo <= 14)
                return unit.Forms[2];
            if (last == 1)
                return unit.Forms[0];
            if (last >= 2 && last <= 4)
                return unit.Forms[1];
            return unit.Forms[2];
        }
    }
}
