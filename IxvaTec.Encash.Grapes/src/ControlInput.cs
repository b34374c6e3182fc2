/*
 * Runs a control re-entry check of the bag held in Cache.Inbag: the user retypes the bag number
 * and each currency sum, and the code compares what was typed with the stored values. The Load
 * handler calls InitInterface and then RefreshForm, which binds the grid and labels to
 * Cache.Inbag. Filtering hides currency rows whose SumValue is 0. Grid and editor events call the
 * Validate methods, which colour mismatches red and enable the print button from
 * Cache.Inbag.IsValidate. Printing saves the bag through DirectoryService, marks the client's
 * accounts as used and prints the statement. Back and Close are passed to the host through the two
 * events.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using IxvaTec.Encash.Reports;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.Facades;
using Infragistics.Win.UltraWinGrid;

namespace IxvaTec.Encash.Grapes
{

    public partial class ControlInput : UserControl
    {
        /// <summary>
        /// Background colour for the read-only currency name column, applied in
        /// ultraGridCurrencyBag_InitializeLayout.
        /// </summary>
        private Color NotEditableCells = Color.WhiteSmoke;
        /// <summary>
        /// Used only by the print handler to save the bag and client.
        /// </summary>
        private DirectoryService _directoryService = new DirectoryService();
        

        /// <summary>
        /// Raised by the Back button so the host can return to bag formation.
        /// </summary>
        public event GoToBagFormation BackToBagFormation;
        /// <summary>
        /// Raised by the Close button, after a confirmation when the bag has no Id yet.
        /// </summary>
        public event CloseInBagDelegate CloseInbag;

        #region Events

        public void OnCloseInbag(EventArgs e)
        {
            // The delegate is copied to a local so that the null check and the call see the same
            // value, even if a handler unsubscribes in between.
            CloseInBagDelegate handler = CloseInbag;

            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// Индекс активного элемента коллекции
        /// </summary>
        private int ActiveCurrencyBagIndex
        {
            get
            {
                // ListIndex is the row's position in Cache.Inbag.CurrencyBag, so it can index that
                // list directly. The value is -1 when no row is active.
                return ultraGridCurrencyBag.ActiveRow != null ? ultraGridCurrencyBag.ActiveRow.ListIndex : -1;
            }
        }

        public void OnBackToBagFormation(EventArgs e)
        {
            GoToBagFormation handler = BackToBagFormation;

            if (handler != null) handler(this, e);
        }

        #endregion //Events

        // */*/*/*/*/*/ <<L I F E   C Y C L E>> */*/*/*/*/*/ //

        #region Life cycle

        public ControlInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitInterface sets fonts once. RefreshForm then binds the data and runs the first
        /// validation.
        /// </summary>
        private void ControlInput_Load(object sender, EventArgs e)
        {
            InitInterface();
            RefreshForm();
        }

        #endregion // Life cycle
            
        // */*/*/*/*/*/ <<M E T H O D S>> */*/*/*/*/*/ //

        #region Methods

        public void RefreshForm()
        {
            // Binding first creates the band and its columns, so the SumValue filter below has a
            // column to act on.
            InitClientData();
            ultraGridCurrencyBag.DisplayLayout.Bands[0].ColumnFilters["SumValue"].ClearFilterConditions();
            // Hides rows whose SumValue is 0. A currency with no stored amount is not shown, so it
            // is never retyped.
            ultraGridCurrencyBag.DisplayLayout.Bands[0].ColumnFilters["SumValue"].FilterConditions.Add(FilterComparisionOperator.NotEquals, 0d);
            // A full pass colours every non-zero row and the bag number editor, then sets the
            // print button.
            ValidateBag();

            ultraGridCurrencyBag.PerformAction(UltraGridAction.FirstRowInBand);
            // The first row becomes active, but the cursor starts in the bag number editor.
            ultraTextEditorBagNumber.Focus();
        }

        private void InitInterface()
        {
            labelTitle.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            // The title is 4 points larger than the control's font.
            labelTitle.Appearance.FontData.SizeInPoints = this.Font.SizeInPoints + 4;

            ultraLabelDateValue.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraLabelPlomba1Value.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraLabelPlomba2Value.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraTextEditorBagNumber.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
        }

        private void InitClientData()
        {
            // Rebinds to whatever list Cache.Inbag holds now, so RefreshForm must be called again
            // after Cache.Inbag is replaced.
            ultraGridCurrencyBag.DataSource = Cache.Inbag.CurrencyBag;

            if(this.ultraLabelDateValue.DataBindings.Count > 0) this.ultraLabelDateValue.ResetBindings();
            // Only this binding has formatting enabled. It shows the date as day, month and
            // four-digit year separated by dots.
            this.ultraLabelDateValue.DataBindings.Add("Text", Cache.Inbag, "Date", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "dd.MM.yyyy");

            if (this.ultraTextEditorBagNumber.DataBindings.Count > 0) this.ultraTextEditorBagNumber.ResetBindings();
            // With OnPropertyChanged, each edit is written to BagNumberControlInput.
            // ValidateBagNum, however, compares the editor text with ContainerNumber.
            this.ultraTextEditorBagNumber.DataBindings.Add("Text", Cache.Inbag, "BagNumberControlInput", false, DataSourceUpdateMode.OnPropertyChanged);
            
            if(this.ultraLabelPlomba1Value.DataBindings.Count > 0) this.ultraLabelPlomba1Value.ResetBindings();
            this.ultraLabelPlomba1Value.DataBindings.Add("Text", Cache.Inbag, "Plomba1", false, DataSourceUpdateMode.OnPropertyChanged);

            if(this.ultraLabelPlomba2Value.DataBindings.Count > 0) this.ultraLabelPlomba2Value.ResetBindings();
            this.ultraLabelPlomba2Value.DataBindings.Add("Text", Cache.Inbag, "Plomba2", false, DataSourceUpdateMode.OnPropertyChanged);

            if (this.ultraTextEditorCreator.DataBindings.Count > 0) this.ultraTextEditorCreator.ResetBindings();
            // This binding feeds Creater, which the print handler requires to be non-empty.
            this.ultraTextEditorCreator.DataBindings.Add("Text", Cache.Inbag, "Creater", false, DataSourceUpdateMode.OnPropertyChanged);

            // The second seal row is shown only when Plomba2 has text.
            if (string.IsNullOrEmpty(Cache.Inbag.Plomba2))
            {
                ultraLabelPlomba2.Visible = false;
                ultraLabelPlomba2Value.Visible = false;
            }
            else
            {
                ultraLabelPlomba2.Visible = true;
                ultraLabelPlomba2Value.Visible = true;
            }
            
            
        }
   
        /// <summary>
        /// Return and Down move to the next visible row, and Up moves to the previous one. Both
        /// wrap around the ends. Example: with 3 visible rows and VisibleIndex 2, Down finds 2 == 3
        /// - 1 and jumps to the first row. Afterwards the given column is activated and put into
        /// edit mode, so typing stays in the sum column.
        /// </summary>
        private void UltraGridKeyMapping(UltraGrid grid, string activeCell, KeyEventArgs e)
        {
            if (grid.ActiveRow != null)
            {
                // The key is suppressed before the switch, and the default branch clears this
                // again, so other keys still reach the cell editor.
                e.SuppressKeyPress = true;
                switch (e.KeyData)
                {
                    case Keys.Return:
                    case Keys.Down:
                        {
                            if (grid.ActiveRow.VisibleIndex == grid.Rows.VisibleRowCount - 1)
                            {
                                grid.PerformAction(UltraGridAction.FirstRowInBand);
                            }
                            else
                            {
                                grid.PerformAction(UltraGridAction.BelowCell);
                            }
                        } break;
                    case Keys.Up:
                        {
                            if (grid.ActiveRow.VisibleIndex == 0)
                            {
                                grid.PerformAction(UltraGridAction.LastRowInBand);
                            }
                            else
                            {
                                grid.PerformAction(UltraGridAction.AboveCell);
                            }
                        } break;

                    default: { e.SuppressKeyPress = false; } break;
                }

                if (grid.ActiveRow != null)
                {
                    grid.ActiveRow.Cells[activeCell].Activate();
                    grid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }            
        }

        #endregion // Methods

        // */*/*/*/*/*/ <<E V E N T   H A N D L E R S>> */*/*/*/*/*/ //

        #region Event handlers

        private void ultraGridCurrencyBag_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // This handler runs when DataSource is set, so the SumValue filter is applied here as
            // well as in RefreshForm.
            ultraGridCurrencyBag.DisplayLayout.Bands[0].ColumnFilters["SumValue"].ClearFilterConditions();
            ultraGridCurrencyBag.DisplayLayout.Bands[0].ColumnFilters["SumValue"].FilterConditions.Add(FilterComparisionOperator.NotEquals, 0d);

            // Only CurrencyName and SumControl stay visible. Every other column is hidden.
            foreach (UltraGridColumn column in ultraGridCurrencyBag.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "CurrencyName":
                        {
                            column.Header.Caption = "Валюта";
                            column.Header.VisiblePosition = 0;
                            column.MinWidth = 200;

                            // Disabled cells cannot be edited or entered, so only SumControl
                            // accepts input.
                            column.CellActivation = Activation.Disabled;
                            column.CellAppearance.BackColor = NotEditableCells;
                        } break;

                    case "SumControl":
                        {
                            column.Header.Caption = "Сумма";
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            column.Format = "n2";
                            column.MinWidth = 60;
                            // The mask allows up to twelve integer digits in groups of three, plus
                            // two decimals.
                            column.MaskInput = "nnn,nnn,nnn,nnn.nn";
                            column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                        } break;
                    
                    case "SumValue":
                        {
                            // SumValue is hidden, but row filtering is allowed on it so the
                            // NotEquals 0 filter still applies.
                            column.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
                            column.Hidden = true;
                        } break;

                    default: 
                        {
                            column.Hidden = true;
                        } break;
                    
                }
            }
        }

        private void ultraGridCurrencyBag_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key in the grid is routed through the mapping, with SumControl as the column
            // kept active.
            UltraGridKeyMapping(ultraGridCurrencyBag, "SumControl", e);
        }            

        private void ultraButtonBackToBagFormation_Click(object sender, EventArgs e)
        {
            BackToBagFormation(this, EventArgs.Empty);
        }

        private bool ValidateCurrencySum()
        {
            // The print button follows the whole bag's state. The code below colours only the
            // active row.
            ultraButtonPrintReport.Enabled = Cache.Inbag.IsValidate;

            // This reads the list item behind the active row, so it needs an active row (index -1
            // otherwise).
            if (Cache.Inbag.CurrencyBag[ActiveCurrencyBagIndex].SumDifference != 0)
            {
                ultraGridCurrencyBag.ActiveRow.Cells["SumControl"].Appearance.BorderColor = Color.Red;
                ultraGridCurrencyBag.ActiveRow.Cells["SumControl"].Appearance.ForeColor = Color.Red;

                return false;
            }
            else
            {
                ultraGridCurrencyBag.ActiveRow.Cells["SumControl"].Appearance.BorderColor = ultraGridCurrencyBag.DisplayLayout.Override.CellAppearance.BorderColor;
                ultraGridCurrencyBag.ActiveRow.Cells["SumControl"].Appearance.ForeColor = ultraGridCurrencyBag.DisplayLayout.Override.CellAppearance.ForeColor;

                return true;
            }
        }

        /// <summary>
        /// Checks only items whose Sum, cast to decimal, is above 0. It can disable the print
        /// button but never enable it. Enabling comes from the assignment in ValidateBag just
        /// before it runs.
        /// </summary>
        private void ValidateCurrencySumFull()
        {
            foreach (CurrencyBag bag in Cache.Inbag.CurrencyBag.Where(s => (decimal)s.Sum > 0))
            {
                if (bag.SumDifference != 0)
                {
                    // The row is found through the item's index in CurrencyBag, the same list the
                    // grid is bound to.
                    ultraGridCurrencyBag.Rows[Cache.Inbag.CurrencyBag.IndexOf(bag)].Cells["SumControl"].Appearance.BorderColor = Color.Red;
                    ultraGridCurrencyBag.Rows[Cache.Inbag.CurrencyBag.IndexOf(bag)].Cells["SumControl"].Appearance.ForeColor = Color.Red;
                    ultraButtonPrintReport.Enabled = false;
                }
                else
                {
                    ultraGridCurrencyBag.Rows[Cache.Inbag.CurrencyBag.IndexOf(bag)].Cells["SumControl"].Appearance.BorderColor = ultraGridCurrencyBag.DisplayLayout.Override.CellAppearance.BorderColor;
                    ultraGridCurrencyBag.Rows[Cache.Inbag.CurrencyBag.IndexOf(bag)].Cells["SumControl"].Appearance.ForeColor = ultraGridCurrencyBag.DisplayLayout.Override.CellAppearance.ForeColor;
                }
            }
        }

        private bool ValidateBag(bool fullValidate = true)
        {
            // Set first, so that the full pass below can only switch the button off.
            ultraButtonPrintReport.Enabled = Cache.Inbag.IsValidate;

            if (fullValidate)
            {
                ValidateCurrencySumFull();
                ValidateBagNum();
            }

            // The return value is IsValidate itself, not the result of the colouring.
            return Cache.Inbag.IsValidate;
        }

        private void ultraTextEditorBagNumber_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, so the colour follows each character typed.
            ValidateBagNum();
            ValidateBag(false);
        }

        private void ValidateBagNum()
        {
            // The trimmed text is written back into the editor, and through its binding into
            // BagNumberControlInput. The comparison below is an exact string match.
            ultraTextEditorBagNumber.Text = ultraTextEditorBagNumber.Text.Trim();
            if (ultraTextEditorBagNumber.Text != Cache.Inbag.ContainerNumber)
            {
                ultraTextEditorBagNumber.Appearance.ForeColor = Color.Red;
                ultraTextEditorBagNumber.Appearance.BorderColor = Color.Red;
            }
            else
            {
                ultraTextEditorBagNumber.Appearance.ForeColor = this.ForeColor;
                // This also removes the red border that the designer sets on this editor.
                ultraTextEditorBagNumber.Appearance.ResetBorderColor();
                // On a match, focus moves to the grid. Its Enter handler then opens the active
                // row's sum cell for editing.
                ultraGridCurrencyBag.Focus();
            }
        }

        private void ultraGridCurrencyBag_AfterExitEditMode(object sender, EventArgs e)
        {
            // Commits the edited cell to the bound item before the checks read SumDifference.
            ultraGridCurrencyBag.UpdateData();

            // Because of short-circuiting, the full pass runs only when the active row matches.
            // When both checks pass, focus jumps to the creator field.
            if (ValidateCurrencySum() && ValidateBag())
                ultraTextEditorCreator.Focus();
        }

        private void ReInitIsUsedAccount(InBag inbag, Client client)
        {
            // Only ever sets IsUsed to true. An account matches when any item's AccountId or any
            // of its BatchList entries equals the account Id.
            foreach(var account in client.Accounts)
            {
                // проверяем счета, находящиеся в контейнерах. Проверка не учитывает валюту.

                if (inbag.CurrencyBag.Where(a => a.AccountId == account.Id || a.BatchList.Where(c=>c.AccountId == account.Id).Count() > 0).Count() > 0)
                    account.IsUsed = true;
            }
        }

        private void ultraButtonPrintReport_Click(object sender, EventArgs e)
        {
            // A creator name is required before any save or print.
            if (string.IsNullOrEmpty(Cache.Inbag.Creater))
            {
                MessageBox.Show("Введите ФИО пользователя, который создал сумку.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ultraTextEditorCreator.Focus();
                return;
            }

            // Steps run in order: save, mark accounts, print. When IsValidate is false, nothing
            // happens and no message is shown.
            if (Cache.Inbag.IsValidate)
            {
                this._directoryService.SaveInbag(Cache.Inbag, Cache.Client);
                ReInitIsUsedAccount(Cache.Inbag, Cache.Client);
                Report.DefaultStatement(Cache.Inbag, Cache.Client, Cache.PrinterType, Cache.BarCodeType,Cache.Logo, Cache.BarCodeMode);
            }
        }

        private void ultraGridCurrencyBag_AfterEnterEditMode(object sender, EventArgs e)
        {
            // Same check as after leaving edit mode, but without the full pass over all rows.
            if (ValidateCurrencySum() && ValidateBag(false))
                ultraTextEditorCreator.Focus();
        }

        private void ultraGridCurrencyBag_Enter(object sender, EventArgs e)
        {
            if (ultraGridCurrencyBag.ActiveRow != null)
            {
                // Entering the grid puts the cursor straight into the active row's sum cell.
                ultraGridCurrencyBag.ActiveRow.Cells["SumControl"].Activate();
                ultraGridCurrencyBag.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        private void ultraButtonClose_Click(object sender, EventArgs e)
        {
            // A bag whose Id is still Guid.Empty asks for confirmation before closing. Other bags
            // close at once.
            if(Cache.Inbag.Id == Guid.Empty)
            {
                var res = MessageBox.Show(
                    "Завершить редактирование сумки без сохранения данных?",
                    "Инкассация",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information
                    );

                if (res != DialogResult.OK)
                    return;
            }

            CloseInbag(this, EventArgs.Empty);
        }

        private void ultraGridCurrencyBag_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Called on each change in a cell. It recolours the active row and syncs the print
            // button, without the full pass.
            ValidateCurrencySum();
            ValidateBag(false);
        }

        #endregion // Event handlers
    }
}
