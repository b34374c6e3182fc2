/*
 * Tests the statement output for one saved foreign-currency bag built by SavedBag. The bag goes
 * through StatementReportContaner, which flattens the bag and client. The tests then check the C0
 * and C2 matrix barcodes, parsed back with Barcode.TryParse, the flat barcode string, and the
 * rendered Stimulsoft 2020 statement. Each test saves its own client and bag, and Formed fixes the
 * bag's time so dates can be compared exactly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.Facades;
using IxvaTec.Encash.Reports;
using IxvaTec.Encash.Tests.Encash;
using obviRex.SDK.Barcodes;
using obviRex.SDK.Barcodes.Barcodes;
using Stimulsoft.Report;
using Xunit;

namespace IxvaTec.Encash.Tests.Reports
{
    [Collection("Encash database")]
    public class StatementTests : IClassFixture<EncashDatabase>
    {
        /// <summary>
        /// Compared with the report title, bag.BagFormationDate and the C2 EncashDate.
        /// </summary>
        private static readonly DateTime Formed = new DateTime(2024, 3, 5, 10, 30, 0);
        private readonly DirectoryService _service = new DirectoryService();

        /// <summary>
        /// A currency bag "1-7" saved and read back: USD 1×50, 2×100 and 4×0.25 change at 41.25,
        /// split into batches of 200 (SKO 24) and 51 (SKO 2, second account); EUR 3×100 at 44.5
        /// without batches. The other visible currencies stay empty.
        /// </summary>
        private StatementReportContaner SavedBag()
        {
            var client = ClientTests.NewClient(_service, "Delta");
            var inBag = _service.CreateNewBag(_service.GetCurrencyList().Where(c => c.IsVisible && !c.IsDefault).ToList(), true);
            inBag.Client = client.Id;
            inBag.Date = Formed;
            inBag.ContainerNumber = "1-7";
            foreach (var currencyBag in inBag.CurrencyBag)
            {
                currencyBag.AccountId = client.Accounts[0].Id;
                currencyBag.SkoId = client.Accounts[0].SkoByDefaultId;
            }

            var usd = inBag.CurrencyBag.Single(b => b.Sum.Currency.IsoNumericCode == 840);
            usd.Rate = 41.25;
            usd.NoteList.Single(n => n.Nominal.Value == 50 && !n.Nominal.IsExchange).Value = 1;
            usd.NoteList.Single(n => n.Nominal.Value == 100 && !n.Nominal.IsExchange).Value = 2;
            usd.NoteList.Single(n => n.Nominal.Value == 0.25).Value = 4;
            // The inner call adds batch 0 and the outer call adds batch 1, both on the USD bag.
            _service.CreateBatch(_service.CreateBatch(usd));
            usd.BatchList[0].Sum = 200;
            // Batch 0 moves to SKO 24; batch 1 keeps SKO 2 but uses the second account. 200 + 51
            // equals the USD sum of 251.
            usd.BatchList[0].SkoId = _service.GetSkoList().Single(s => s.Number == 24).Id;
            usd.BatchList[1].Sum = 51;
            usd.BatchList[1].AccountId = client.Accounts[1].Id;

            var eur = inBag.CurrencyBag.Single(b => b.Sum.Currency.IsoNumericCode == 978);
            eur.Rate = 44.5;
            eur.NoteList.Single(n => n.Nominal.Value == 100).Value = 3;
            _service.SaveInbag(inBag, client);

            // The (false, true) flags return the foreign-currency bag, as in BagTests, over the
            // day of Formed.
            var saved = Assert.Single(_service.GetListInBag(client.Id, false, true, Formed.Date, Formed.Date.AddDays(1)));
            return new StatementReportContaner(saved, _service.GetClientByID(client.Id), null);
        }

        [Fact]
        public void ContainerOfASavedBagHoldsTheClientSumsNotesAndBatches()
        {
            var cnt = SavedBag();

            var bag = cnt.Inbag;
            Assert.Equal("1-7", bag.BagNumber);
            Assert.Equal(Formed, bag.BagFormationDate);
            Assert.Equal(new[] { "Delta LLC", "Delta", "12345678", "P1", "Kyiv", "Service", "Bank", "UA00", "26003234567" },
                new[] { bag.ClientName, bag.ShortClientName, bag.ClientCode, bag.PointCode, bag.InkassPoint, bag.InkassService, bag.BankName, bag.DebetAccount, bag.ClientAccount });
            Assert.Equal(300001, bag.ClientAccountMFO);
            // 251 × 41.25 = 10353.75 for USD and 300 × 44.5 = 13350 for EUR, 23703.75 in hryvnia.
            Assert.Equal(10353.75m + 13350m, bag.Sum);

            // Empty currencies are left out.
            Assert.Equal(new[] { "EUR", "USD" }, cnt.CurrencyList.Select(c => c.Code).OrderBy(c => c));
            // 1×50 + 2×100 + 4×0.25 = 251, and 251 × 41.25 = 10353.75 is SumRate.
            var usd = cnt.CurrencyList.Single(c => c.NumericCode == 840);
            Assert.Equal(new[] { 251m, 41.25m, 10353.75m }, new[] { usd.Sum, usd.Rate, usd.SumRate });
            Assert.Equal("UA00", usd.DebetAccount);
            Assert.True(usd.HasExchange && usd.HasBankNotes);
            // Banknotes by rising nominal, then change.
            Assert.Equal(new[] { (50m, 1, false), (100m, 2, false), (0.25m, 4, true) },
                usd.NotesList.Where(n => n.Value > 0).Select(n => (n.Nominal, n.Value, n.IsExchange)));
            // The line for the 100 nominal holds count 2, so its Sum is 2×100 = 200.
            Assert.Equal(200m, usd.NotesList.Single(n => n.Value == 2).Sum);
            // Batches by SKO.
            Assert.Equal(new[] { (2, 51m, "UA213223130000026007233566001", false), (24, 200m, "26003234567", false) },
                usd.BatchList.Select(b => (b.Sko, b.Sum, b.Account, b.IsSystem)));

            // Without batches the currency gets one system batch of its own account and sum.
            var eur = cnt.CurrencyList.Single(c => c.NumericCode == 978);
            // EUR has only banknotes.
            Assert.False(eur.HasExchange);
            var system = Assert.Single(eur.BatchList);
            // The system batch takes the currency bag's SKO 2, its full 300, and the numbered
            // account with its MFO.
            Assert.Equal((2, 300m, "26003234567", 300001, true), (system.Sko, system.Sum, system.Account, system.MFO, system.IsSystem));
        }

        [Fact]
        public void MatrixBarcodesC0AndC2ParseBackToTheBagsAmounts()
        {
            var cnt = SavedBag();

            // A C0 code parses back as a ClientContainerBarcode.ContainerInfo.
            Assert.True(Barcode.TryParse(Report.GenerateMatrixBarCode(cnt, "C0"), out var parsed));
            var c0 = Assert.IsType<ClientContainerBarcode.ContainerInfo>(parsed);
            Assert.Equal("1-7", c0.ContainerNum);
            Assert.Equal(new[] { (840, 251m, "26003234567"), (978, 300m, "26003234567") },
                c0.CurrencySplits.Select(s => (s.IsoCurrencyCode, s.Amount, s.Account)).OrderBy(s => s.IsoCurrencyCode));
            var usd = c0.CurrencySplits.Single(s => s.IsoCurrencyCode == 840);
            // The currency split's symbol is the currency bag's SKO (2). Its amount splits follow
            // the batches ordered by SKO: 51 on SKO 2, then 200 on SKO 24.
            Assert.Equal("2", usd.Symbol);
            Assert.Equal(new[] { (51m, "2"), (200m, "24") }, usd.AmountSplits.Select(a => (a.Amount, a.Symbol)));
            // A system batch is not written.
            Assert.Empty(c0.CurrencySplits.Single(s => s.IsoCurrencyCode == 978).AmountSplits);

            Assert.True(Barcode.TryParse(Report.GenerateMatrixBarCode(cnt, "C2"), out parsed));
            var c2 = Assert.IsType<C02ClientContainerBarcode.ContainerInfo>(parsed);
            Assert.Equal(("1-7", Formed, "12345678", "P1"), (c2.ContainerNum, c2.EncashDate, c2.PartyRegisterCode, c2.PointCode));
            // USD has three nominals with counts (50, 100 and 0.25) and two splits. EUR has one
            // nominal and, unlike in C0, one split.
            Assert.Equal(new[] { (840, 251m, 3, 2), (978, 300m, 1, 1) },
                c2.CurrencySplits.Select(s => (s.IsoCurrencyCode, s.Amount, s.Denomination.Count, s.AmountSplits.Count)).OrderBy(s => s.Item1));
            // 50×1 + 100×2 + 0.25×4 = 251, the USD amount.
            Assert.Equal(251m, c2.CurrencySplits.Single(s => s.IsoCurrencyCode == 840).Denomination.Sum(n => n.Value * n.Count));
        }

        [Fact]
        public void RatesInTheR0CodeReadBackUnderACommaDecimalCulture()
        {
            var cnt = SavedBag();
            // As Report.CurrencyStatement asks for the rates.
            cnt.Inbag.CurRatesInBarCode = true;

            string code;
            // uk-UA uses a comma as its decimal separator. The previous culture is restored in
            // finally so later tests are not affected.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("uk-UA");
            try
            {
                code = Report.GenerateMatrixBarCode(cnt, "C0");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.True(Barcode.TryParse(code, out var parsed));
            var r0 = Assert.IsType<ClientContainerBarcode.ContainerInfo>(parsed);
            // The rates come back as 41.25 and 44.5 even though the code was written under the
            // comma culture.
            Assert.Equal(new[] { (840, 41.25, 251m), (978, 44.5, 300m) },
                r0.CurrencySplits.Select(s => (s.IsoCurrencyCode, s.Rate, s.Amount)).OrderBy(s => s.IsoCurrencyCode));
        }

        [Fact]
        public void FlatBarcodeWritesTheBagNumberAndANoteMapPerCurrency()
        {
            // The expected data follows the order of cnt.CurrencyList, so the test does not depend
            // on how the container orders currencies.
            var cnt = SavedBag();

            // Per currency: its code, the digit counts of the banknote counts padded to nine and
            // of the change in hundredths, then the non-zero values.
            var blocks = new Dictionary<int, string> { { 840, "840" + "000001100" + "3" + "1" + "2" + "100" }, { 978, "978" + "000010000" + "0" + "3" } };
            // Check digit (digit sum of 100×(count + nominal) over the banknotes: 5100 + 10200 +
            // 10300 = 25600), length of "1-7", one symbol: '-' (1) at 2, "17", two currencies.
            var data = "3" + "3" + "1" + "21" + "17" + "2" + string.Concat(cnt.CurrencyList.Select(c => blocks[c.NumericCode]));
            // One part: "1", part 1 of 1.
            Assert.Equal(new[] { "111" + data }, Report.GenerateFlatBarCode(cnt));
        }

        [Fact]
        public void Statement2020RendersTheBagClientSumsAndOneInventoryRowPerNote()
        {
            var cnt = SavedBag();
            // As Report.DefaultStatement fills the container and ReportHelper.ShowReport loads the report.
            cnt.Inbag.MatrixBarCode = Report.GenerateMatrixBarCode(cnt, "C2");
            cnt.Inbag.FlatBarCode = Report.GenerateFlatBarCode(cnt);
            // Loads the compiled 2020 statement from the Reports folder next to the test binaries.
            var report = StiReport.GetReportFromAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports", ReportHelper.ReportName.DefaultStatement[2] + ".dll"));
            // The container is registered under its type name in the DataContainers category,
            // which the report reads its data from.
            report.RegBusinessObject("DataContainers", cnt.GetType().Name, cnt);

            report.Render();

            // Reads the report's generated field of that name by reflection. It then collects,
            // from every rendered page, the texts whose key is that component.
            string[] Texts(string field)
            {
                var component = report.GetType().GetField(field).GetValue(report);
                return report.RenderedPages.SelectMany(p => p).Where(t => t.Key == component).Select(t => t.Value).ToArray();
            }
            // The statement renders on two pages.
            Assert.Equal(2, report.RenderedPages.Count);
            Assert.Equal("Супровідний касовий ордер до сумки\r\nз валютними цінностями № 1-7 від 5 березня 2024 року", Texts("Text3").Single());
            Assert.Equal("Delta, Kyiv", Texts("Text1").Single());
            Assert.Equal("26003234567", Texts("Text4").Single());
            Assert.Equal("вкладено в сейф-пакет", Texts("Text136").Single());
            Assert.Equal(cnt.Inbag.MatrixBarCode, Texts("BarCode3").Single());
            // The report swaps the Cyrillic "і" of the words for a Latin "i".
            var total = string.Format("{0:N2}", 23703.75m) + " грн. (Двадцять три тисячi сiмсот три гривнi 75 копiйок)";
            // The same total, in figures and in words, appears in two places on the statement.
            Assert.Equal(total, Texts("Text7").Single());
            Assert.Equal(total, Texts("Text100").Single());

            // Inventory: a row per note with a count, numbered within its currency; the hryvnia
            // equivalent at the currency's rate; a footer per currency.
            var rows = Texts("Text73").Select((code, i) => string.Join(" ", code, Texts("Text74")[i], Texts("Text75")[i], Texts("Text135")[i], Texts("Text78")[i]));
            Assert.Equal(new[]
            {
                string.Format("840 50 1 1 {0:N2}", 2062.5m), string.Format("840 100 2 2 {0:N2}", 8250m), string.Format("840 {0} 4 3 {1:N2}", 0.25m, 41.25m),
                string.Format("978 100 3 1 {0:N2}", 13350m)
            }.OrderBy(r => r), rows.OrderBy(r => r));
            // The currency footers hold the hryvnia totals 10353.75 and 13350.
            Assert.Equal(new[] { 10353.75m, 13350m }, Texts("Text91").Select(decimal.Parse).OrderBy(s => s));
        }
    }
}
