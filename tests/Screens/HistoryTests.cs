/*
 * Saves a bag directly through DirectoryService and then finds it again on the History screen. The
 * bag holds three notes of 100 in the default currency. The test checks the grid row, the summary
 * labels and the report preview. It then clears the default-currency box and searches again, and
 * this second search must find nothing.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using IxvaTec.Encash.Facades;
using IxvaTec.Encash.Grapes;
using Xunit;

namespace IxvaTec.Encash.Tests.Screens
{
    [Collection("Encash database")]
    public class HistoryTests : IClassFixture<Encash.EncashDatabase>
    {
        private readonly DirectoryService _service = new DirectoryService();

        [Fact]
        public void SavedBagIsFoundByDateAndKindAndReprinted()
        {
            var client = BagFormationTests.CacheClient(_service, "History");
            // A new bag is built over the default currencies only, so CurrencyBag[0] is that
            // currency.
            var inBag = _service.CreateNewBag(_service.GetCurrencyList().Where(c => c.IsDefault).ToList(), false);
            inBag.Client = client.Id;
            inBag.ContainerNumber = "21";
            inBag.Creater = "Petrenko";
            inBag.CurrencyBag[0].AccountId = client.Accounts[0].Id;
            inBag.CurrencyBag[0].SkoId = client.Accounts[0].SkoByDefaultId;
            // Three notes of 100 give the 300 that the grid and the sum label show.
            inBag.CurrencyBag[0].NoteList.First(n => n.Nominal.Value == 100).Value = 3;
            _service.SaveInbag(inBag, client);

            using (var screen = new Screen<History>(new History()))
            {
                var grid = screen.Field<UltraGrid>("ultraGridHistory");
                // The search runs with the default-currency box in its initial state and finds
                // exactly the one bag saved above.
                screen.Click("ultraButtonBeginFormation");
                var row = Assert.Single(grid.Rows);
                Assert.Equal(new object[] { "21", 300m, "Petrenko" }, new[] { row.GetCellValue("BagNumber"), row.GetCellValue("Sum"), row.GetCellValue("Creater") });
                Assert.Equal("1", screen.Field<Label>("ultraLabelSelectedValue").Text);
                // Trim is used because the sum label may pad its text; the formatted total is
                // 300.00.
                Assert.Equal("300.00", screen.Field<Label>("ultraLabelSumValue").Text.Trim());

                screen.Click("ultraButtonViewDoc");
                Assert.Contains("№ 21 від", Screen<History>.TakePreview());

                // With the box cleared, the same search returns no rows and opens no message box.
                screen.Field<UltraCheckEditor>("ultraCheckEditorIsDefaultCurrency").Checked = false;
                screen.Click("ultraButtonBeginFormation");
                Assert.Empty(grid.Rows);
                Assert.Empty(screen.Messages);
            }
        }
    }
}
