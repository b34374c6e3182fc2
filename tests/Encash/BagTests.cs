/*
 * Tests for creating, saving and querying cash bags through DirectoryService, against the SQLite
 * database that EncashDatabase builds for this class. NewBag builds a bag for a saved client from
 * either the default currency or the visible non-default currencies. It then points every currency
 * bag at the client's first account and that account's default SKO. The first test checks the
 * shape CreateNewBag gives. The second saves three bags (hryvnia today, foreign currency today,
 * hryvnia ten days back) and reads them back through GetListInBag with several flag pairs and date
 * ranges.
 */
using System;
using System.Linq;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.Facades;
using Xunit;

namespace IxvaTec.Encash.Tests.Encash
{
    [Collection("Encash database")]
    public class BagTests : IClassFixture<EncashDatabase>
    {
        private readonly DirectoryService _service = new DirectoryService();

        /// <summary>
        /// With isCurrency false only the default currency is taken, otherwise every visible
        /// non-default one. The container number is "B-" plus the day of the month, e.g. "B-5" on
        /// the 5th. The client needs at least one account.
        /// </summary>
        private InBag NewBag(Client client, bool isCurrency, DateTime date)
        {
            var currencies = _service.GetCurrencyList().Where(c => isCurrency ? c.IsVisible && !c.IsDefault : c.IsDefault).ToList();
            var inBag = _service.CreateNewBag(currencies, isCurrency);
            inBag.Client = client.Id;
            inBag.Date = date;
            inBag.ContainerNumber = "B-" + date.Day;
            // Every currency bag gets an account and SKO before saving, all from the client's
            // first account.
            foreach (var currencyBag in inBag.CurrencyBag)
            {
                currencyBag.AccountId = client.Accounts[0].Id;
                currencyBag.SkoId = client.Accounts[0].SkoByDefaultId;
            }
            return inBag;
        }

        [Fact]
        public void CreateNewBagHasOneCurrencyBagPerCurrencyWithItsEnabledNominals()
        {
            var nominals = _service.GetNominalList();
            var currencies = _service.GetCurrencyList();

            // Two cases: the default currency alone, where chosen.Count > 1 is false, and the
            // visible foreign currencies, where it is true.
            foreach (var chosen in new[] { currencies.Where(c => c.IsDefault).ToList(), currencies.Where(c => c.IsVisible && !c.IsDefault).ToList() })
            {
                var inBag = _service.CreateNewBag(chosen, chosen.Count > 1);

                // Currency bags come out in the order of the passed list, and each one's currency
                // numeric code equals the directory Code.
                Assert.Equal(chosen.Select(c => c.Code), inBag.CurrencyBag.Select(b => b.Sum.Currency.IsoNumericCode));
                foreach (var currencyBag in inBag.CurrencyBag)
                {
                    // Nominals are compared as sorted id sets, so only membership matters: every
                    // enabled nominal of that currency, and no other.
                    var enabled = nominals.Where(n => n.Currency == currencyBag.Sum.Currency && n.Enable).Select(n => n.Id).OrderBy(id => id);
                    Assert.Equal(enabled, currencyBag.NoteList.Select(n => n.Nominal.Id).OrderBy(id => id));
                    Assert.All(currencyBag.NoteList, n => Assert.Equal(0, n.Value));
                }
            }
            // The seeded directory has six visible non-default currencies.
            Assert.Equal(6, _service.CreateNewBag(currencies.Where(c => c.IsVisible && !c.IsDefault).ToList(), true).CurrencyBag.Count);
        }

        [Fact]
        public void SavedBagWithNotesAndBatchesIsFoundByDateAndCurrency()
        {
            var client = ClientTests.NewClient(_service, "Gamma");
            // 10:00 today falls inside the [Today, Today + 1 day) range used by the queries below.
            var today = DateTime.Today.AddHours(10);

            var hryvnia = NewBag(client, false, today);
            var uah = hryvnia.CurrencyBag[0];
            // The banknote is picked rather than a change nominal of the same value. 2×500 + 3×0.5
            // = 1001.5, the bag sum asserted below.
            uah.NoteList.First(n => n.Nominal.Value == 500 && !n.Nominal.IsExchange).Value = 2;
            uah.NoteList.First(n => n.Nominal.Value == 0.5).Value = 3;
            // CreateBatch adds a batch to the currency bag it is given and returns that bag, so
            // the first call's batch is index 0 and the second's index 1. The batches 600 + 401.5
            // match the 1001.5 in notes.
            _service.CreateBatch(uah).BatchList[0].Sum = 600;
            _service.CreateBatch(uah).BatchList[1].Sum = 401.5m;
            // The second batch goes to the second (IBAN) account, checked on read-back by its
            // account number.
            uah.BatchList[1].AccountId = client.Accounts[1].Id;
            hryvnia.Creater = "Ivanenko";
            _service.SaveInbag(hryvnia, client);

            var currency = NewBag(client, true, today);
            // One 100 note at rate 40 gives 4000, which is the bag Sum read back below, so the bag
            // total is kept in hryvnia.
            var usd = currency.CurrencyBag.Single(b => b.Sum.Currency.IsoNumericCode == 840);
            usd.Rate = 40;
            usd.NoteList.First(n => n.Nominal.Value == 100).Value = 1;
            _service.SaveInbag(currency, client);

            // Dated ten days earlier, this bag only shows up in the wider range of the
            // last-but-one query.
            _service.SaveInbag(NewBag(client, false, today.AddDays(-10)), client);

            // With (true, false) over today only the hryvnia bag comes back, not the foreign one
            // saved at the same time.
            var day = _service.GetListInBag(client.Id, true, false, DateTime.Today, DateTime.Today.AddDays(1));
            var read = Assert.Single(day);
            Assert.Equal(1001.5m, read.Sum);
            Assert.Equal("Ivanenko", read.Creater);
            var readUah = Assert.Single(read.CurrencyBag);
            Assert.Equal(1001.5m, readUah.Sum.Value);
            Assert.Equal(980, readUah.Sum.Currency.IsoNumericCode);
            Assert.Equal(uah.NoteList.Count, readUah.NoteList.Count);
            Assert.Equal(2, readUah.NoteList.Single(n => n.Nominal.Value == 500 && !n.Nominal.IsExchange).Value);
            Assert.Equal(3, readUah.NoteList.Single(n => n.Nominal.Value == 0.5).Value);
            Assert.Equal(new[] { 401.5m, 600m }, readUah.BatchList.Select(b => b.Sum).OrderBy(s => s));
            Assert.Equal(client.Accounts[1].AccountNumber, readUah.BatchList.Single(b => b.Sum == 401.5m).Account.AccountNumber);
            // NewClient gives both accounts SKO number 2 as their default.
            Assert.Equal(2, readUah.Sko.Number);

            var foreign = Assert.Single(_service.GetListInBag(client.Id, false, true, DateTime.Today, DateTime.Today.AddDays(1)));
            Assert.Equal(4000m, foreign.Sum);
            Assert.Equal(6, foreign.CurrencyBag.Count);

            // Both flags true over today gives both of today's bags; both false over the
            // eleven-day range gives all three bags.
            Assert.Equal(2, _service.GetListInBag(client.Id, true, true, DateTime.Today, DateTime.Today.AddDays(1)).Count);
            Assert.Equal(3, _service.GetListInBag(client.Id, false, false, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(1)).Count);
            // An unknown client id gives an empty list.
            Assert.Empty(_service.GetListInBag(Guid.NewGuid(), true, true, DateTime.Today, DateTime.Today.AddDays(1)));
        }
    }
}
