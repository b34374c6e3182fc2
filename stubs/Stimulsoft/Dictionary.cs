// Stand-in for the Stimulsoft report engine: the report dictionary. A business object reads its
// columns by reflection from the object registered with StiReport.RegBusinessObject; a child reads
// the property of its own name on its parent's current item, and a list is walked by a data band.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        public StiBusinessObjectsCollection BusinessObjects { get; } = new StiBusinessObjectsCollection();

        /// <summary>Designer only: not part of this stand-in.</summary>
        public void SynchronizeBusinessObjects(int maxLevel)
        {
            throw new NotSupportedException("The report designer is not part of the Stimulsoft stand-in.");
        }
    }

    public class StiBusinessObjectsCollection : List<StiBusinessObject>
    {
    }

    public class StiDataColumnsCollection : List<StiDataColumn>
    {
    }

    /// <summary>Column metadata for the designer; the stand-in reads columns by name.</summary>
    public class StiDataColumn
    {
        public StiDataColumn(string name, string nameInSource, string alias, Type type)
        {
        }
    }

    public class StiBusinessObject
    {
        internal readonly string Category, Name, Key;
        internal StiBusinessObject ParentObject;
        /// <summary>The registered object of a top-level business object.</summary>
        internal object Value;
        /// <summary>Index of the current item when the source is a list.</summary>
        internal int Position;

        public StiBusinessObject(string category, string name, string alias, string key)
        {
            Category = category;
            Name = name;
            Key = key;
        }

        public StiDataColumnsCollection Columns { get; } = new StiDataColumnsCollection();

        public StiBusinessObjectsCollection BusinessObjects { get; } = new StiBusinessObjectsCollection();

        /// <summary>The column's value on the current item; null when there is none.</summary>
        public object this[string columnName]
        {
            get { return Read(Current, columnName); }
        }

        private object Source
        {
            get { return ParentObject == null ? Value : Read(ParentObject.Current, Name); }
        }

        private static IEnumerable<object> AsList(object source)
        {
            return source is IEnumerable && !(source is string) ? ((IEnumerable)source).Cast<object>() : null;
        }

        internal object Current
        {
            get
            {
                var source = Source;
                var list = AsList(source);
                return list == null ? source : list.ElementAtOrDefault(Position);
            }
        }

        /// <summary>Rows a data band prints: the list's length, or one for a single object.</summary>
        internal int Count
        {
            get
            {
                var source = Source;
                var list = AsList(source);
                return list != null ? list.Count() : source == null ? 0 : 1;
            }
        }

        /// <summary>Links the children to their parents down the tree.</summary>
        internal void Attach()
        {
            foreach (var child in BusinessObjects)
            {
                child.ParentObject = this;
                child.Attach();
            }
        }

        internal IEnumerable<StiBusinessObject> Tree()
        {
            return new[] { this }.Concat(BusinessObjects.SelectMany(b => b.Tree()));
        }

        private static object Read(object item, string name)
        {
            var property = item == null ? null : item.GetType().GetProperty(name);
            return property == null ? null : property.GetValue(item, null);
        }
    }

    /// <summary>Text functions of the report language (Ukrainian).</summary>
    public static class StiFunctionsStrings
    {
        private static readonly string[] Units = { "", "один", "два", "три", "чотири", "п'ять", "шість", "сім", "вісім", "дев'ять",
            "десять", "одинадцять", "дванадцять", "тринадцять", "чотирнадцять", "п'ятнадцять", "шістнадцять", "сімнадцять",
            "вісімнадцять", "дев'ятнадцять" };
        private static readonly string[] Tens = { "", "", "двадцять", "тридцять", "сорок", "п'ятдесят", "шістдесят", "сімдесят",
            "вісімдесят", "дев'яносто" };
        private static readonly string[] Hundreds = { "", "сто", "двісті", "триста", "чотириста", "п'ятсот", "шістсот", "сімсот",
            "вісімсот", "дев'ятсот" };
        private static readonly string[] Months = { "січня", "лютого", "березня", "квітня", "травня", "червня", "липня",
            "серпня", "вересня", "жовтня", "листопада", "грудня" };

        /// <summary>The amount in words with hryvnias, kopiyky in figures: "Двісті одна гривня 05 копійок".</summary>
        public static string ToCurrencyWordsUa(decimal value)
        {
            value = Math.Round(value, 2, MidpointRounding.AwayFromZero);
            var whole = decimal.Truncate(Math.Abs(value));
            var kop = (int)((Math.Abs(value) - whole) * 100);
            var words = new List<string>();
            if (value < 0) words.Add("мінус");
            if (whole == 0) words.Add("нуль");
            // Groups of three digits from the highest (below a trillion): billions, millions, thousands, units.
            var groups = new[]
            {
                new { Size = 1000000000m, Female = false, Forms = new[] { "мільярд", "мільярди", "мільярдів" } },
                new { Size = 1000000m, Female = false, Forms = new[] { "мільйон", "мільйони", "мільйонів" } },
                new { Size = 1000m, Female = true, Forms = new[] { "тисяча", "тисячі", "тисяч" } },
                new { Size = 1m, Female = true, Forms = new[] { "гривня", "гривні", "гривень" } },
            };
            foreach (var g in groups)
            {
                var n = (int)(decimal.Truncate(whole / g.Size) % 1000);
                if (n == 0 && g.Size != 1m) continue;
                words.AddRange(Triad(n, g.Female));
                if (n > 0 || g.Size == 1m) words.Add(Plural(n, g.Forms));
            }
            words.Add(kop.ToString("00"));
            words.Add(Plural(kop, new[] { "копійка", "копійки", "копійок" }));
            var text = string.Join(" ", words);
            return char.ToUpper(text[0]) + text.Substring(1);
        }

        /// <summary>The date with the month as a word: "5 березня 2024".</summary>
        public static string DateToStrUa(DateTime value)
        {
            return value.Day + " " + Months[value.Month - 1] + " " + value.Year;
        }

        public static string Replace(string value, char oldChar, char newChar)
        {
            return value == null ? null : value.Replace(oldChar, newChar);
        }

        private static IEnumerable<string> Triad(int n, bool female)
        {
            var words = new List<string> { Hundreds[n / 100 % 10] };
            n %= 100;
            if (n >= 20)
            {
                words.Add(Tens[n / 10]);
                n %= 10;
            }
            words.Add(female && n == 1 ? "одна" : female && n == 2 ? "дві" : Units[n]);
            return words.Where(w => w.Length > 0);
        }

        /// <summary>The form for 1 (21, 31...), for 2-4 (22...) or for the rest (5-20, 25...).</summary>
        private static string Plural(int n, string[] forms)
        {
            n %= 100;
            if (n >= 11 && n <= 19) return forms[2];
            n %= 10;
            return n == 1 ? forms[0] : n >= 2 && n <= 4 ? forms[1] : forms[2];
        }
    }
}
