/*
 * Drives the BagFormation and ControlInput screens through the Screen helper, with the static
 * Cache filled as the main window would fill it. CacheClient saves a new client into Cache, and
 * Count types a banknote count into the nominal grid. FormHryvniaBag enters counts and a container
 * number, presses the control-input button, and reports whether DoControlInput fired. The tests
 * check the sums that land in Cache.Inbag, that batch splits not matching the bag sum block
 * control input with a message, and that a rate typed for one currency reaches that bag and the
 * stored directory.
 */
using System;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.Facades;
using IxvaTec.Encash.Grapes;
using IxvaTec.Encash.Tests.Encash;
using Xunit;

namespace IxvaTec.Encash.Tests.Screens
{
    [Collection("Encash database")]
    public class BagFormationTests : IClassFixture<EncashDatabase>
    {
        private readonly DirectoryService _service = new DirectoryService();

        /// <summary>Cache as the main window fills it for a new client.</summary>
        internal static Client CacheClient(DirectoryService service, string name)
        {
            // The saved client is loaded again, so Cache holds the client as the database returns
            // it, with account ids and SKOs.
            Cache.Client = service.GetClientByID(ClientTests.NewClient(service, name).Id);
            Cache.DefaultCurrencyNumericCode = service.GetDefaltCurrencyNumericCode();
            return Cache.Client;
        }

        internal static void Count(UltraGrid notes, double nominal, int count)
        {
            // Matches the first non-change row whose nominal equals the given value exactly; First
            // throws if there is none.
            notes.Rows.First(r => (double)r.GetCellValue("NominalValue") == nominal && !((Note)r.ListObject).Nominal.IsExchange).Cells["Value"].Value = count;
        }

        /// <summary>A hryvnia bag "17" of 2×500 and 3×20 formed on the screen; true when it reached the control input.</summary>
        internal static bool FormHryvniaBag()
        {
            // As the tests use it, true gives the hryvnia bag and false the foreign-currency one.
            using (var screen = new Screen<BagFormation>(new BagFormation(true)))
            {
                bool reached = false;
                // Control input counts as reached only if the screen raises DoControlInput.
                screen.Control.DoControlInput += (s, e) => reached = true;
                var notes = screen.Field<UltraGrid>("ultraGridNominal");
                Count(notes, 500, 2);
                Count(notes, 20, 3);
                screen.Field<UltraTextEditor>("ultraTextEditorContainerNumber").Text = "17";
                screen.Click("ultraButtonControlInput");
                // The result is returned only after the screen is disposed on leaving the using
                // block.
                return reached;
            }
        }

        [Fact]
        public void HryvniaBagFromNoteCountsReachesControlInputWithItsSum()
        {
            CacheClient(_service, "Form");

            Assert.True(FormHryvniaBag());

            // 2×500 + 3×20 = 1060.
            var currencyBag = Assert.Single(Cache.Inbag.CurrencyBag);
            Assert.Equal(1060m, currencyBag.Sum.Value);
            // Without batches the currency bag takes the client's default account.
            Assert.Equal(Cache.Client.Accounts.Single(a => a.IsDefault).Id, currencyBag.Account.Id);
            using (var screen = new Screen<ControlInput>(new ControlInput()))
            {
                // RefreshForm fills the grid from Cache.Inbag, which the formation screen left
                // behind.
                screen.Control.RefreshForm();
                var grid = screen.Field<UltraGrid>("ultraGridCurrencyBag");
                Assert.Equal(1, grid.Rows.VisibleRowCount);
                Assert.Equal(1060m, grid.ActiveRow.GetCellValue("SumValue"));
            }
        }

        [Fact]
        public void SplitSumsMustMatchTheBagSumBeforeControlInput()
        {
            CacheClient(_service, "Split");
            using (var screen = new Screen<BagFormation>(new BagFormation(true)))
            {
                bool reached = false;
                screen.Control.DoControlInput += (s, e) => reached = true;
                Count(screen.Field<UltraGrid>("ultraGridNominal"), 500, 2);
                screen.Field<UltraTextEditor>("ultraTextEditorContainerNumber").Text = "17";
                // Two clicks give two batch rows in the batch grid.
                screen.Click("ultraButtonBatchCreate");
                screen.Click("ultraButtonBatchCreate");
                var batches = screen.Field<UltraGrid>("ultraGridBatch");
                // 600 + 300 = 900 against a bag of 2×500 = 1000, so control input is refused with
                // one message saying the bag sum and the split by accounts (SKO) do not match.
                batches.Rows[0].Cells["Sum"].Value = 600;
                batches.Rows[1].Cells["Sum"].Value = 300;
                batches.Rows[1].Cells["AccountId"].Value = Cache.Client.Accounts[1].Id;

                screen.Click("ultraButtonControlInput");
                Assert.False(reached);
                Assert.Equal("Не совпадают суммы по сумке и рабиению на счета(СКО)!", Assert.Single(screen.Messages));

                // 600 + 400 = 1000 now matches the bag sum.
                batches.Rows[1].Cells["Sum"].Value = 400;
                screen.Click("ultraButtonControlInput");
                Assert.True(reached);
                // The batches keep their row order: the first on the default first account, the
                // second on the account chosen for row 1.
                Assert.Equal(new[] { Cache.Client.Accounts[0].AccountNumber, Cache.Client.Accounts[1].AccountNumber },
                    Cache.Inbag.CurrencyBag[0].BatchList.Select(b => b.Account.AccountNumber));
            }
        }

        [Fact]
        public void RateTypedForACurrencyGoesIntoThatCurrencysBagAndIsSaved()
        {
            CacheClient(_service, "Rates");
            using (var screen = new Screen<BagFormation>(new BagFormation(false)))
            {
                bool reached = false;
                screen.Control.DoControlInput += (s, e) => reached = true;
                // The bag grid rows follow the order of Cache.Inbag.CurrencyBag. Activating the
                // USD row makes USD the active row in the rates grid.
                var bags = screen.Field<UltraGrid>("ultraGridInBag");
                var usd = Cache.Inbag.CurrencyBag.Single(c => c.Sum.Currency.IsoNumericCode == 840);
                bags.Rows[Cache.Inbag.CurrencyBag.IndexOf(usd)].Activate();
                var rates = screen.Field<UltraGrid>("ultraGridRates");
                Assert.Equal(840, rates.ActiveRow.GetCellValue("Code"));
                rates.ActiveRow.Cells["Rate"].Value = 41.5;
                Count(screen.Field<UltraGrid>("ultraGridNominal"), 100, 2);
                screen.Field<UltraTextEditor>("ultraTextEditorContainerNumber").Text = "17";

                // Only the USD bag's rate changed; every other bag keeps rate 1.
                Assert.Equal(new[] { 41.5 }, Cache.Inbag.CurrencyBag.Where(c => c.Rate != 1).Select(c => c.Rate));
                // 2×100 at 41.5 gives 8300.
                Assert.Equal(8300m, usd.SumRate);
                screen.Click("ultraButtonControlInput");
                Assert.True(reached);
                // Passing control input writes the typed rate into the stored currency directory.
                Assert.Equal(41.5, _service.GetCurrencyList().Single(c => c.Code == 840).Rate);
            }
        }
    }
}
