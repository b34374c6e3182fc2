/*
 * Checks the entry rules of a currency bag. InBag reports the first unmet formation rule as a
 * message, so the test fixes one fault at a time and expects the next message, then runs the
 * control step where the number and sums are entered again. A second test checks amounts written
 * in words. Usd builds a dollar bag at rate 40.5 holding 100-notes plus three 0.25 exchange coins.
 */
using System;
using System.ComponentModel;
using IxvaTec.Encash.DomainModel.DomainServices;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Shared.CustomTypes;
using Xunit;

namespace IxvaTec.Encash.Tests.Encash
{
    public class BagRulesTests
    {
        private static CurrencyBag Usd(params int[] hundreds)
        {
            var bag = new CurrencyBag { Sum = new Money(0, new Currency(840)), Rate = 40.5 };
            // The count of 100-notes is the first argument.
            bag.NoteList.Add(new Note { Nominal = new Nominal { Value = 100 }, Value = hundreds[0] });
            bag.NoteList.Add(new Note { Nominal = new Nominal { Value = 0.25, IsExchange = true }, Value = 3 });
            return bag;
        }

        [Fact]
        public void FormationAndControlStepsCheckTheBag()
        {
            var usd = Usd(2);
            var inBag = new InBag { IsCurrency = true, CurrencyBag = new BindingList<CurrencyBag> { usd } };

            // 100 × 2 + 0.25 × 3 = 200.75, and 200.75 × 40.5 = 8130.375, rounded to 8130.38. The
            // bag total equals this converted sum, not the dollar amount.
            Assert.Equal(200.75m, usd.SumValue);
            Assert.Equal(8130.38m, usd.SumRate);
            Assert.Equal(8130.38m, inBag.Sum);
            Assert.Equal("USD 840", usd.CurrencyName);

            Assert.Equal("Введите номер сумки (сейф-пакета).", inBag.IsValidateBagFormation);
            inBag.ContainerNumber = "77";
            Assert.Equal("Не выбран расчетный счет (USD 840).", inBag.IsValidateBagFormation);
            usd.AccountId = Guid.NewGuid();
            Assert.Equal("Не выбран СКО (USD 840).", inBag.IsValidateBagFormation);
            usd.SkoId = Guid.NewGuid();
            // A split that carries only the SkoId still fails until it also has an account.
            usd.BatchList.Add(new Batch { Sum = 100, SkoId = usd.SkoId });
            Assert.Equal("Не выбран расчетный счет или СКО в разбиении (USD 840).", inBag.IsValidateBagFormation);
            usd.BatchList[0].AccountId = usd.AccountId;
            Assert.Equal(string.Empty, inBag.IsValidateBagFormation);
            // SumOfBatch totals the splits, giving 100, although the bag holds 200.75, and
            // formation passes anyway.
            Assert.Equal(100m, usd.SumOfBatch);

            // Control step: the bag number and every sum are entered again.
            Assert.False(inBag.IsValidate);
            // Spaces around the number are ignored: once the sum is re-entered below, " 77 "
            // matches "77".
            inBag.BagNumberControlInput = " 77 ";
            Assert.False(inBag.IsValidate);
            usd.SumControl = 200.75m;
            Assert.True(inBag.IsValidate);
            inBag.BagNumberControlInput = "78";
            Assert.False(inBag.IsValidate);

            // Usd(0) leaves the 100-note count at zero, and removing the coin line leaves no notes
            // at all. The empty-bag message therefore comes first, even though no account is
            // chosen.
            var empty = new InBag { ContainerNumber = "1", CurrencyBag = new BindingList<CurrencyBag> { Usd(0) } };
            empty.CurrencyBag[0].NoteList.RemoveAt(1);
            Assert.Equal("Сумка пуста: введите количество купюр.", empty.IsValidateBagFormation);
        }

        [Fact]
        public void AmountInWordsAgreesWithTheNumber()
        {
            var words = new NumByWords();

            // Numeral words and currency nouns agree in number: 1234 takes "гривні", 21 takes the
            // singular, and 0 the genitive plural. Code 888 yields only the number words, with the
            // fractional part as digits.
            Assert.Equal("Одна тисяча двісті тридцять чотири гривні 56 копійок", words.MoneyToString(1234.56m, 980, "ua"));
            Assert.Equal("Двадцять одна гривня 01 копійка", words.MoneyToString(21.01m, 980, "ua"));
            Assert.Equal("Одинадцять доларів США 12 центів", words.MoneyToString(11.12m, 840, "ua"));
            Assert.Equal("Два мільйони дві тисячі п'ять євро 00 центів", words.MoneyToString(2002005m, 978, "ua"));
            Assert.Equal("Нуль гривень 00 копійок", words.MoneyToString(0m, 980, "ua"));
            Assert.Equal("Сто 50", words.MoneyToString(100.5m, 888, "ua"));
        }
    }
}
