/*
 * Shows the currency directory as an editable grid and saves it back through DirectoryService. On
 * load, the label font is enlarged and the grid is bound to the list the service returns. Grid
 * layout setup leaves only the Rate and IsVisible columns editable, and the designer's edit-mode
 * handler also blocks editing on the row whose Code matches the service's default currency numeric
 * code. Arrow and Enter keys move between rows with wrap-around, then reopen the Rate cell for
 * editing. The save button writes the same bound list back and then raises JumpBack.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IxvaTec.Encash.Facades;
using IxvaTec.Encash.DomainModel.Entities;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;


namespace IxvaTec.Encash.Grapes.Directories
{
    public partial class Currency : UserControl
    {
        DirectoryService _directoryService = new DirectoryService();

        /// <summary>
        /// The grid is bound to this same list, so cell edits land in these objects, and this list
        /// is what buttonSave_Click passes to SaveCurrency.
        /// </summary>
        IList<CurrencyTable> _curlist = new List<CurrencyTable>();

        public event BackToBagFormation JumpBack;
        public void OnJumpBack(EventArgs e)
        {
            // Copying to a local means the null check and the call use the same delegate, even if
            // a handler unsubscribes in between.
            BackToBagFormation handler = JumpBack;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #region Construct and ...

        public Currency()
        {
            InitializeComponent();
        }

        #endregion
        private void Currency_Load(object sender, EventArgs e)
        {
            // The title font is set before the data is bound; the two steps do not depend on each
            // other.
            InitInterface();
            InitCurrData();
        }

        private void InitInterface()
        {
            labelTitle.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            // The title is 4 points larger than the control font; for example, an 8.25 pt control
            // font gives a 12.25 pt title.
            labelTitle.Appearance.FontData.SizeInPoints = (this.Font.SizeInPoints + 4);                        
        }   
             

        private void InitCurrData()
        {
            _curlist = _directoryService.GetCurrencyList();
            GridCurrencies.DataSource = _curlist;
        }

        private void GridCurrencies_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var colorForColumn = System.Drawing.Color.WhiteSmoke;
            //setting up columns of the grid
            foreach (var column in GridCurrencies.DisplayLayout.Bands[0].Columns)
            {
                // Name, Code and Currency are shaded read-only columns, while Rate and IsVisible
                // stay editable. Any other column, including Id, is hidden.
                switch (column.Key)
                {
                    case "Name":
                        column.Header.Caption = "Валюта";
                        column.Header.VisiblePosition = 0;
                        column.MinWidth = 60;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = colorForColumn;
                        break;
                    case "Code":
                        column.Header.Caption = "Цифровой код";
                        column.Header.VisiblePosition = 1;
                        column.MinWidth = 30;
                        column.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = colorForColumn;
                        break;
                    case "Currency":
                        column.Header.Caption = "Символьный код";
                        column.Header.VisiblePosition = 2;
                        column.MinWidth = 30;
                        column.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = colorForColumn;
                        break;
                    case "Rate":
                        column.Header.Caption = "Курс НБУ";
                        column.Header.VisiblePosition = 3;
                        column.MinWidth = 40;
                        // Rate input accepts up to two digits before the decimal point and six
                        // after it.
                        column.MaskInput = "nn.nnnnnn";
                        column.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                        break;
                    case "IsVisible":
                        column.Header.Caption = "Отображать";
                        column.Header.VisiblePosition = 4;
                        column.MinWidth = 30;
                        column.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Id":
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        private void UltraGridKeyMapping(UltraGrid grid, string activeCell, KeyEventArgs e)
        {
            if (grid.ActiveRow != null)
            {
                // Navigation keys are consumed here. The default branch restores the keypress so
                // typing still reaches the cell.
                e.SuppressKeyPress = true;
                switch (e.KeyData)
                {
                    case Keys.Enter:
                    case Keys.Down:
                        // Down or Enter on the last row wraps to the first. For example, with 5
                        // visible rows, index 4 equals 5 - 1, so FirstRowInBand is used.
                        if (grid.ActiveRow.Index == grid.Rows.VisibleRowCount - 1)
                        {
                            grid.PerformAction(UltraGridAction.FirstRowInBand);
                        }
                        else
                        {
                            grid.PerformAction(UltraGridAction.BelowRow);
                        }
                        break;
                    case Keys.Up:
                        // Up on the first row wraps to the last row.
                        if (grid.ActiveRow.Index == 0)
                        {
                            grid.PerformAction(UltraGridAction.LastRowInBand);
                        }
                        else
                        {
                            grid.PerformAction(UltraGridAction.AboveRow);
                        }
                        break;
                    default:
                        e.SuppressKeyPress = false;
                        break;
                }
                // This runs for every key, not only navigation keys. After moving, the active row
                // may have changed, so the named cell of that row is activated and opened for
                // editing.
                if (grid.ActiveRow != null)
                {
                    grid.ActiveRow.Cells[activeCell].Activate();
                    grid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Saving happens before JumpBack is raised, so subscribers see the control after the
            // list has been written.
            _directoryService.SaveCurrency(_curlist);
            JumpBack(this, EventArgs.Empty);
        }

        private void GridCurrencies_KeyDown(object sender, KeyEventArgs e)
        {
            // Key navigation always lands on the Rate column, the main editable value.
            UltraGridKeyMapping(GridCurrencies, "Rate", e);
        }
   
    }
}
