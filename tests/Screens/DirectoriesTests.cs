/*
 * Covers two directory screens. On the currency screen, one row's rate is edited and saved while
 * the row coded 980 refuses editing, and the test then reads the rate back from DirectoryService.
 * On the reports screen, the barcode and printer combos start from the values in Cache, and the
 * values the user chooses are handed back through JumpBack when Save is pressed.
 */
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using IxvaTec.Encash.Facades;
using IxvaTec.Encash.Grapes;
using IxvaTec.Encash.Grapes.Directories;
using Xunit;
using ReportsScreen = IxvaTec.Encash.Grapes.Directories.Reports;

namespace IxvaTec.Encash.Tests.Screens
{
    [Collection("Encash database")]
    public class DirectoriesTests : IClassFixture<Encash.EncashDatabase>
    {
        private readonly DirectoryService _service = new DirectoryService();

        [Fact]
        public void EditedRateIsSavedAndTheDefaultCurrencyIsLocked()
        {
            using (var screen = new Screen<Currency>(new Currency()))
            {
                int back = 0;
                screen.Control.JumpBack += (s, e) => back++;
                var grid = screen.Field<UltraGrid>("GridCurrencies");
                // The Rate cell of the row coded 980 is activated, and the grid must then refuse
                // edit mode.
                grid.Rows.Single(r => (int)r.GetCellValue("Code") == 980).Cells["Rate"].Activate();
                Assert.False(grid.PerformAction(UltraGridAction.EnterEditMode));

                grid.Rows.Single(r => (int)r.GetCellValue("Code") == 840).Activate();
                screen.Type(grid, "Rate", "39.25");
                // Leaving the row ends the edit, so the typed rate is in the row before Save runs.
                grid.PerformAction(UltraGridAction.BelowRow);
                screen.Click("buttonSave");

                // One JumpBack raise shows that the save was accepted.
                Assert.Equal(1, back);
                Assert.Equal(39.25, _service.GetCurrencyList().Single(c => c.Code == 840).Rate);
            }
        }

        [Fact]
        public void ChosenBarcodeAndPrinterTypesAreHandedBack()
        {
            Cache.BarCodeType = 1;
            Cache.PrinterType = 0;
            // Both the start values and the permissions are set before the screen is built,
            // because its combos take them when it is created.
            Cache.AllowUserChangeBarCode = Cache.AllowUserChangePrinterType = true;
            using (var screen = new Screen<ReportsScreen>(new ReportsScreen()))
            {
                short[] back = null;
                // This JumpBack carries three short values, and the test keeps them in their
                // order: report style, barcode type, printer type.
                screen.Control.JumpBack += (s, e, reportStyle, barCodeType, printerType) => back = new[] { reportStyle, barCodeType, printerType };
                var barCode = screen.Field<UltraComboEditor>("ultraComboEditorBarCodeType");
                var printer = screen.Field<UltraComboEditor>("ultraComboEditorReportType");
                // The combos start at the indexes taken from Cache: barcode 1 and printer 0.
                Assert.Equal(new[] { 1, 0 }, new[] { barCode.SelectedIndex, printer.SelectedIndex });

                barCode.SelectedIndex = 0;
                printer.SelectedIndex = 1;
                screen.Click("buttonSave");

                // Barcode index 0 and printer index 1 come back unchanged as the second and third
                // values, and the report style is 0.
                Assert.Equal(new short[] { 0, 0, 1 }, back);
            }
        }
    }
}
