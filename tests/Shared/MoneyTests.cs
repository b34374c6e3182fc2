/*
 * Tests of Money, Currency and MoneyRange: rounding, arithmetic, comparison, text, XML and
 * currency lookup. CultureScope swaps the thread's culture in its constructor and restores the
 * saved one on Dispose, so each using block leaves the thread as it found it. Usd and Eur are
 * built from numeric codes 840 and 978 and shared across the tests.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using IxvaTec.Shared.CustomTypes;
using Xunit;

namespace IxvaTec.Encash.Tests.Shared
{
    /// <summary>Sets the thread's culture for one test.</summary>
    internal sealed class CultureScope : IDisposable
    {
        /// <summary>
        /// Read at field initialization, before the constructor body runs, so this holds the
        /// culture that was current when the scope opened.
        /// </summary>
        private readonly CultureInfo _saved = Thread.CurrentThread.CurrentCulture;
        public CultureScope(string name) { Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(name); }
        public void Dispose() { Thread.CurrentThread.CurrentCulture = _saved; }
    }

    public class MoneyTests
    {
        private static readonly Currency Usd = new Currency(840);
        private static readonly Currency Eur = new Currency(978);

        [Fact]
        public void ArithmeticRoundsToCentsAwayFromZero()
        {
            // Midpoints round away from zero: 2.345 gives 2.35 and -2.345 gives -2.35, where
            // banker's rounding would give 2.34.
            Assert.Equal(2.35m, new Money(2.345m, Usd).Value);
            Assert.Equal(-2.35m, new Money(-2.345m, Usd).Value);
            // 10 / 3 is 3.333…, kept to cents as 3.33.
            Assert.Equal(3.33m, (new Money(10m, Usd) / 3).Value);
            Assert.Equal(new Money(3.50m, Usd), new Money(1.25m, Usd) + new Money(2.25m, Usd));
            Assert.Equal(new Money(-1m, Usd), new Money(1.25m, Usd) - new Money(2.25m, Usd));
            // 1.25 * 1.5 is 1.875, which rounds up to 1.88.
            Assert.Equal(new Money(1.88m, Usd), new Money(1.25m, Usd) * 1.5);
            // 12.34 comes back as 1234, the amount in cents.
            Assert.Equal(1234L, new Money(12.34m, Usd).GetManetaryAmount());
        }

        [Fact]
        public void ComparesWithinCurrencyAndRefusesMixedOnes()
        {
            var one = new Money(1m, Usd);
            Assert.True(one < new Money(2m, Usd));
            Assert.Equal(0, one.CompareTo(new Money(1.00m, Usd)));
            // Equality across currencies is false rather than an error, unlike CompareTo and +
            // below.
            Assert.NotEqual(one, new Money(1m, Eur));

            Assert.Throws<InvalidOperationException>(() => one.CompareTo(new Money(1m, Eur)));
            Assert.Throws<InvalidOperationException>(() => one + new Money(1m, Eur));
            // The ordering operators go by currency first and do not throw.
            Assert.True(new Money(100m, Usd) < new Money(1m, Eur));
        }

        [Fact]
        public void ToStringShowsItsCurrency()
        {
            // The invariant culture groups with a comma and uses a dot for decimals.
            using (new CultureScope(""))
            {
                Assert.Equal("1,234.50 USD", new Money(1234.5m, Usd).ToString());
                Assert.Equal("-5.00 UAH", new Money(-5m, Currency.Uah).ToString());
                // A code with no letter code is shown by its number.
                Assert.Equal("5.00 888", new Money(5m, new Currency(888)).ToString());
            }
            using (new CultureScope("uk-UA"))
                Assert.EndsWith(",50 EUR", new Money(1234.5m, Eur).ToString());
        }

        [Fact]
        public void XmlRoundTripKeepsTheCurrency()
        {
            var serializer = new XmlSerializer(typeof(Money));
            var text = new StringWriter();
            // Serializing under a comma-decimal culture checks that the amount and currency still
            // read back equal.
            using (new CultureScope("uk-UA"))
            {
                serializer.Serialize(text, new Money(12.5m, Usd));
                Assert.Equal(new Money(12.5m, Usd), serializer.Deserialize(new StringReader(text.ToString())));
            }
        }

        [Fact]
        public void CurrencyIsFoundByNumberAndByLetterCode()
        {
            Assert.Equal("USD", new Currency(840).Iso3LetterCode);
            // The letter code lookup accepts lower case.
            Assert.Equal(978, Currency.FromIso3LetterCode("eur").IsoNumericCode);
            Assert.Equal(Currency.Uah, Currency.FromIso3LetterCode("UAH"));
            Assert.Null(new Currency(888).Iso3LetterCode);
            Assert.Throws<ArgumentException>(() => Currency.FromIso3LetterCode("VBC"));
        }

        [Fact]
        public void CurrentCultureGivesItsRegionsCurrencyElseHryvnia()
        {
            using (new CultureScope(""))
                Assert.Equal(Currency.Uah, new Money(1m).Currency);
            using (new CultureScope("en-US"))
                Assert.Equal(Usd, Currency.FromCurrentCulture());
        }

        [Fact]
        public void MoneyRangeShowsOneAmountOrBothAndOrdersByCurrencyThenBounds()
        {
            using (new CultureScope(""))
            {
                var single = new MoneyRange(5m, Usd);
                Assert.Equal("5.00 USD", single.ToString());
                // With one amount, setting MinValue moves MaxValue along; the clone below keeps
                // this.
                single.MinValue = 7m;
                Assert.Equal(7m, single.MaxValue);
                Assert.Equal("1.00 USD - 2.00 USD", new MoneyRange(1m, 2m, Usd).ToString());

                var copy = (MoneyRange)single.Clone();
                copy.MinValue = 9m;
                Assert.Equal(9m, copy.MaxValue);
            }
            // Equal minimums, so the larger maximum decides.
            Assert.True(new MoneyRange(1m, 5m, Usd).CompareTo(new MoneyRange(1m, 3m, Usd)) > 0);
            // Currency decides before the amounts, so 9 USD orders below 1 EUR.
            Assert.True(new MoneyRange(9m, Usd).CompareTo(new MoneyRange(1m, Eur)) < 0);
        }
    }
}
