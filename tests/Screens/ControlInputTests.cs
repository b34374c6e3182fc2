/*
 * Checks the control screen, where a second person re-enters the sum of a formed bag before it is
 * saved and printed. A hryvnia bag is formed first, the screen loads it, and the bag number and
 * creator fields are filled. A wrong sum is then typed into the grid and a right one after it, and
 * the test checks the cell colour, the print button state, the saved bag and the report preview
 * text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using IxvaTec.Encash.Facades;
using IxvaTec.Encash.Grapes;
using Xunit;

namespace IxvaTec.Encash.Tests.Screens
{
    [Collection("Encash database")]
    public class ControlInputTests : IClassFixture<Encash.EncashDatabase>
    {
        private readonly DirectoryService _service = new DirectoryService();

        [Fact]
        public void WrongReenteredSumIsRefusedAndTheRightOneSavesAndPrintsTheBag()
        {
            var client = BagFormationTests.CacheClient(_service, "Control");
            // The bag formed here is the one being controlled; of the two sums typed below, 1000
            // is refused and 1060 matches.
            Assert.True(BagFormationTests.FormHryvniaBag());
            using (var screen = new Screen<ControlInput>(new ControlInput()))
            {
                // Reloads the screen so that it picks up the bag just formed before any field is
                // filled.
                screen.Control.RefreshForm();
                screen.Field<UltraTextEditor>("ultraTextEditorBagNumber").Text = "17";
                screen.Field<UltraTextEditor>("ultraTextEditorCreator").Text = "Ivanenko";
                var grid = screen.Field<UltraGrid>("ultraGridCurrencyBag");
                var print = screen.Field<Button>("ultraButtonPrintReport");

                screen.Type(grid, "SumControl", "1000");
                // Enter on the last row goes back to the first one.
                grid.PerformAction(UltraGridAction.FirstRowInBand);
                // A mismatch marks the cell red and keeps printing disabled.
                Assert.Equal(Color.Red, grid.Rows[0].Cells["SumControl"].Appearance.ForeColor);
                Assert.False(print.Enabled);
                // Clicking the disabled button must neither save nor print, so the day's list of
                // saved bags stays empty.
                screen.Click("ultraButtonPrintReport");
                // The range from today to tomorrow covers anything saved during this test.
                Assert.Empty(_service.GetListInBag(client.Id, true, true, DateTime.Today, DateTime.Today.AddDays(1)));

                screen.Type(grid, "SumControl", "1060");
                grid.PerformAction(UltraGridAction.FirstRowInBand);
                Assert.NotEqual(Color.Red, grid.Rows[0].Cells["SumControl"].Appearance.ForeColor);
                Assert.True(print.Enabled);
                screen.Click("ultraButtonPrintReport");

                // No message box is opened on the way to a successful save.
                Assert.Empty(screen.Messages);
                var saved = Assert.Single(_service.GetListInBag(client.Id, true, true, DateTime.Today, DateTime.Today.AddDays(1)));
                Assert.Equal(1060m, saved.Sum);
                Assert.Equal("Ivanenko", saved.Creater);
                // TakePreview returns the preview window's text and closes the window, and the
                // header carries bag number 17.
                Assert.Contains("№ 17 від", Screen<ControlInput>.TakePreview());
            }
        }
    }
}
