/*
 * Lets the user fill in a collection bag for the current client, either in the default (ruble)
 * currency or in foreign currencies. On Load, InitializeInterface sets which panels show for the
 * chosen mode, CreateNewBag replaces Cache.Inbag with a fresh bag and assigns each currency entry
 * a default account, SKO and rate, and InitClientData binds the editors and grids to that bag.
 * Activating a row in the in-bag grid rebinds the nominal and batch grids to that entry. Edits to
 * counts or batches re-run ValidateBatchSum. The control-input button resolves the chosen accounts
 * and SKOs, checks sums and raises DoControlInput. All handlers share Cache.Inbag and the active
 * in-bag row index, so CreateNewBag must run before any binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.Facades;
using System.Text.RegularExpressions;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace IxvaTec.Encash.Grapes
{
	public partial class BagFormation : System.Windows.Forms.UserControl
	{
		#region Declaration
		/// <summary>
		/// Set to true by CreateNewBag when a new bag is built.
		/// </summary>
		private bool _isNewBag = false;
		/// <summary>
		/// One service instance handles every directory lookup here: currencies, SKOs and accounts,
		/// as well as creating bags and batches and saving rates.
		/// </summary>
		private DirectoryService _directoryService = new DirectoryService();
		private IList<CurrencyTable> _curlist = new List<CurrencyTable>();
		/// <summary>
		/// These two drop-down editors are shared by the AccountId and SkoId columns of both the
		/// in-bag grid and the batch grid. InitializeLayout sets their data sources once, so both
		/// grids offer the same lists.
		/// </summary>
		private UltraCombo _comboSko = new UltraCombo();
		private UltraCombo _comboAccount = new UltraCombo();
		#endregion

		#region Constructor

		/// <summary>
		/// IsDefaultCurrency can only change here, before Load. InitializeInterface, CreateNewBag
		/// and the grid layouts therefore all see the final mode.
		/// </summary>
		public BagFormation(bool isDefaultCurrency)
		{
			InitializeComponent();

			// Если переменная передаётся как false, то мы открываем форму для зарубежной валюты,
			// иначе - для рубля
			if (!isDefaultCurrency)
				IsDefaultCurrency = false;
		}

		#endregion

		#region Events
		public event GotoControlInput DoControlInput;
		/// <summary>
		/// Raises DoControlInput only when at least one handler is attached.
		/// </summary>
		public void OnDoControlInput(EventArgs e)
		{
			if (DoControlInput != null)
			{
				DoControlInput(this, e);
			}
		}
		public event CloseBagFormationDeligate CloseBagFormation;
		/// <summary>
		/// Raises CloseBagFormation only when at least one handler is attached.
		/// </summary>
		public void OnCloseBagFormation(EventArgs e)
		{
			if (CloseBagFormation != null)
			{
				CloseBagFormation(this, e);
			}
		}
		#endregion

		#region Private Propereties

		/// <summary>
		/// Индекс активной валюты
		/// </summary>
		private int ActiveCurrencyBagIndex
		{
			// The in-bag grid is bound to Cache.Inbag.CurrencyBag, so this ListIndex is also the
			// entry's index in that list. It is -1 when no row is active.
			get
			{
				return (this.ultraGridInBag.ActiveRow != null ? this.ultraGridInBag.ActiveRow.ListIndex : -1);
			}
		}

		/// <summary>
		/// Индекс активной нарезки
		/// </summary>
		private int ActiveBatchIndex
		{
			// The batch grid is bound to the active entry's BatchList, so this is the batch's
			// position in that list. It is -1 when no batch row is active.
			get
			{
				return (this.ultraGridBatch.ActiveRow != null ? this.ultraGridBatch.ActiveRow.ListIndex : -1);
			}
		}

		/// <summary>
		/// Фон НЕ активных колонок
		/// </summary>
		private Color NotEditableCells = Color.WhiteSmoke;

		/// <summary>
		/// Указывает режим работы формирования сумки,
		/// в случае если эта переменная равняется false значит мы формируем сумку для зарубежной валюты
		/// значит нам не нужны 
		/// нарезки и отображать нам нужно только ultraPanelRates с грирдом который на нем
		/// </summary>
		public bool IsDefaultCurrency = true;

		#endregion

		#region Initialize Interface

		/// <summary>
		/// Начальная инициализация Формы
		/// </summary>
		private void InitializeInterface()
		{
			// Makes the title bold and four points larger than the control's own font.
			this.labelTitle.Appearance.FontData.Bold = DefaultableBoolean.True;
			this.labelTitle.Appearance.FontData.SizeInPoints = this.Font.SizeInPoints + 4;

			// Foreign mode hides both split buttons and the batch splitter and shows the rates
			// panel. Ruble mode keeps the splitter visible but collapsed until "Разбить сумму" is
			// pressed.
			if (!IsDefaultCurrency)
			{
				// Скрываем кнопки рабьения
				this.ultraButtonBatchCreate.Visible = false;
				this.ultraButtonDeleteLine.Visible = false;

				// Скрываем нарезки
				this.ultraSplitterBatch.Collapsed = true;
				this.ultraSplitterBatch.Visible = false;

				// Показываем Грид иностранной валюты
				this.ultraPanelRates.Visible = true;
				this.ultraGridRates.Visible = true;
			}
			else
			{
				// Если это сумка в рублях т.е. дефолтная
				// Скрываем нарезки
				this.ultraSplitterBatch.Collapsed = true;
				this.ultraSplitterBatch.Visible = true;

				// Скрываем Грид иностранной валюты
				this.ultraPanelRates.Visible = false;
				this.ultraGridRates.Visible = false;
			}
		}

		/// <summary>
		/// Загрузка формы
		/// </summary>
		private void BagFormation_Load(object sender, EventArgs e)
		{
			// Order matters. CreateNewBag replaces Cache.Inbag, and InitClientData then binds
			// controls to that new object; binding first would attach the editors to the previous
			// bag.
			InitializeInterface();
            CreateNewBag();
            InitClientData();
		}

        private void InitClientData()
        {
            // Data bindings
            this.ultraCalendarComboInkassDate.DataBindings.Add("Value", Cache.Inbag, "Date", false, DataSourceUpdateMode.OnPropertyChanged);
            // The binding uses OnPropertyChanged, so the assignment on the next line writes the
            // client's stored seal straight into the new bag as well as into the editor.
            this.ultraTextEditorPlomba1.DataBindings.Add("Text", Cache.Inbag, "Plomba1", false, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditorPlomba1.Text = Cache.Client.Plomba1;
            this.ultraTextEditorPlomba2.DataBindings.Add("Text", Cache.Inbag, "Plomba2", false, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditorPlomba2.Text = Cache.Client.Plomba2;
            // Every change to the container number reaches the bag at once, including the cleaned
            // text that BagNumberEventTextChanged writes back.
            this.ultraTextEditorContainerNumber.DataBindings.Add("Text", Cache.Inbag, "ContainerNumber", false, DataSourceUpdateMode.OnPropertyChanged);


            // Инициализация комбов счетов и СКО
            _comboAccount.InitializeLayout += new InitializeLayoutEventHandler(_comboAccount_InitializeLayout);
            // The account combo displays the account number but stores the account Id, which
            // matches the AccountId columns it edits.
            this._comboAccount.DataSource = Cache.Client.Accounts;
            this._comboAccount.DisplayMember = "AccountNumber";
            this._comboAccount.ValueMember = "Id";

            _comboSko.InitializeLayout += new InitializeLayoutEventHandler(_comboSko_InitializeLayout);
            // The SKO list is fetched once and materialized, so the combo keeps a fixed snapshot
            // of it.
            this._comboSko.DataSource = _directoryService.GetSkoList().ToList();
            this._comboSko.DisplayMember = "Number";
            this._comboSko.ValueMember = "Id";

            // The nominal and batch grids are bound only later, when a row of this grid becomes
            // active.
            this.ultraGridInBag.DataSource = Cache.Inbag.CurrencyBag;

            // Заполняем грид ставок
            if (!IsDefaultCurrency)
            {
                // Only visible, non-default currencies appear here. The rows are CurrencyTable
                // objects, and this same list is later passed to SaveCurrency.
                this.ultraGridRates.DataSource =
                    _directoryService.GetCurrencyList().Where(c => !c.IsDefault && c.IsVisible).ToList();
            }
        }

        private void CreateNewBag()
        {
            _isNewBag = true;

            // Ruble mode takes only the default currency. Foreign mode takes the visible
            // currencies, and includes the default one only when
            // Cache.AllowDefaultCurrencyInCurrencyBag is set.
            IList<CurrencyTable> currencyTableList = _directoryService.GetCurrencyList();

            List<CurrencyTable> lstCurrency = new List<CurrencyTable>();
            if (IsDefaultCurrency)
            {
                lstCurrency = currencyTableList.Where(c => c.IsDefault).ToList();
            }
            else
            {
                if (Cache.AllowDefaultCurrencyInCurrencyBag)
                    lstCurrency = currencyTableList.Where(c => c.IsVisible).ToList();
                else
                    lstCurrency = currencyTableList.Where(c => c.IsVisible && !c.IsDefault).ToList();

            }
            // The second argument is true in foreign mode.
            Cache.Inbag = _directoryService.CreateNewBag(lstCurrency, !IsDefaultCurrency);
            Cache.Inbag.Client = Cache.Client.Id;

            // The default account is the first one flagged IsDefault, otherwise the client's first
            // account. First throws if the client has no accounts.
            Account accountDef = Cache.Client.Accounts.Where(c => c.IsDefault).FirstOrDefault();
            if (accountDef == null)
                accountDef = Cache.Client.Accounts.First();
            foreach (CurrencyBag currencyBag in Cache.Inbag.CurrencyBag)
            {
                currencyBag.Account.Id = accountDef.Id;
                // SKO candidates must have IsCurrency true for entries whose currency code differs
                // from Cache.DefaultCurrencyNumericCode, and false otherwise. For example, a ruble
                // entry can only get SKOs with IsCurrency false.
                IList<Sko> lstSko = _directoryService.GetSkoList().Where(c => c.IsCurrency == (!(currencyBag.Sum.Currency.IsoNumericCode == Cache.DefaultCurrencyNumericCode))).ToList();
                // The account's default SKO is used when it is among the candidates;
                // SingleOrDefault throws if two candidates share that Id. Otherwise the first
                // candidate is used, and with no candidates Sko.Id is left as created.
                if (lstSko.Where(s => s.Id == accountDef.SkoByDefault.Id).SingleOrDefault() != null)
                    currencyBag.Sko.Id = accountDef.SkoByDefault.Id;
                else
                {
                    Sko skoTemp = _directoryService.GetSkoList().Where(c => c.IsCurrency == (!(currencyBag.Sum.Currency.IsoNumericCode == Cache.DefaultCurrencyNumericCode))).FirstOrDefault();
                    if (skoTemp != null)
                        currencyBag.Sko.Id = skoTemp.Id;
                }

                // Each entry's starting rate is copied from the currency table row with the same
                // numeric code. If there is no such row, the rate stays as CreateNewBag left it.
                var currencyTable = lstCurrency.Where(c => c.Code == currencyBag.Sum.Currency.IsoNumericCode).FirstOrDefault();
                if (currencyTable != null)
                    currencyBag.Rate = currencyTable.Rate;
            }
        }

        


        /// <summary>
        /// The account drop-down shows only a read-only, 240-pixel account number column with no
        /// header.
        /// </summary>
        private void _comboAccount_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			this._comboAccount.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this._comboAccount.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			this._comboAccount.DisplayLayout.Override.CellAppearance.BorderColor = Color.LightGray;
			this._comboAccount.DisplayLayout.Bands[0].ColHeadersVisible = false;
			foreach (UltraGridColumn col in this._comboAccount.DisplayLayout.Bands[0].Columns)
			{
				if (col.Key == "AccountNumber")
				{
					col.Width = 240;
					col.CellActivation = Activation.NoEdit;
				}
				else
				{
					col.Hidden = true;
				}
			}
			
		}

		/// <summary>
		/// The SKO drop-down shows the number padded to two digits by the "00" format, so 5 appears
		/// as "05", next to the read-only name. Every other column is hidden.
		/// </summary>
		private void _comboSko_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			this._comboSko.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this._comboSko.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			this._comboSko.DisplayLayout.Override.CellAppearance.BorderColor = Color.LightGray;
			this._comboSko.DisplayLayout.Bands[0].ColHeadersVisible = false;
			foreach (UltraGridColumn col in this._comboSko.DisplayLayout.Bands[0].Columns)
			{
				if (col.Key == "Number")
				{
					col.Width = 30;
					col.Format = "00";
					col.CellActivation = Activation.NoEdit;
				}
				else if (col.Key == "Name")
				{
					col.Width = 200;
					col.CellActivation = Activation.NoEdit;
				}
				else
				{
					col.Hidden = true;
				}
			}

		}

		#region ultraGridInBag
		/// <summary>
		/// Инициализация Грида внутренностей сумки
		/// </summary>
		private void ultraGridInBag_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Only the currency name, sum, equivalent, account and SKO columns stay visible. The
			// first three are read-only and greyed; account and SKO are edited through the shared
			// combos.
			foreach (UltraGridColumn col in this.ultraGridInBag.DisplayLayout.Bands[0].Columns)
			{
				switch (col.Key)
				{
					case "CurrencyName":
						col.Header.Caption = "Валюта";
						col.Width = 160;
						col.CellActivation = Activation.NoEdit;
						col.CellAppearance.BackColor = NotEditableCells;
						break;
					case "Sum":
						col.Header.Caption = "Сумма";
						col.CellAppearance.TextHAlign = HAlign.Right;
						col.Format = "n2";
						col.Width = 70;
						col.CellActivation = Activation.NoEdit;
						col.CellAppearance.BackColor = NotEditableCells;
						break;
					case "SumRate":
						col.Header.Caption = "Эквивалент";
						col.CellAppearance.TextHAlign = HAlign.Right;
						col.Format = "n2";
						col.Width = 70;
						col.CellActivation = Activation.NoEdit;
						// In ruble mode the rate equivalent column is hidden.
						col.CellAppearance.BackColor = NotEditableCells;
						// Если валюта дефолтная то не нужно отображать вычисляемое поле
						// по курсу
						if (IsDefaultCurrency)
						{
							col.Hidden = true;
							break;
						}
						break;
					case "AccountId":
						col.Header.Caption = "Расчетный счет";
						col.Width = 230;
						col.MaxWidth = 230;
						col.Style = ColumnStyle.DropDownList;
						col.EditorComponent = this._comboAccount;
						break;
					case "SkoId":
						col.Header.Caption = "СКО";
						col.Width = 45;
						col.MaxWidth = 45;
						col.Style = ColumnStyle.DropDownList;
						col.EditorComponent = this._comboSko;
						break;
					default:
						col.Hidden = true;
						break;
				}
			}
		}
		#endregion

		#region ultraGridNominal

		/// <summary>
		/// Инициализация Грида номиналов
		/// </summary>
		private void ultraGridNominal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Value (the count) is the only editable column. Its mask allows up to six digits with
			// a group separator, and Nullable.Nothing keeps a cleared cell from turning into null.
			foreach (UltraGridColumn col in this.ultraGridNominal.DisplayLayout.Bands[0].Columns)
			{
				switch (col.Key)
				{
					case "NominalValue":
						col.Header.Caption = "Номинал";
						col.Header.VisiblePosition = 0;
						col.Header.Appearance.TextHAlign = HAlign.Center;
						col.MinWidth = 40;
						col.Width = 55;
						col.CellAppearance.FontData.Bold = DefaultableBoolean.True;
						col.CellAppearance.TextHAlign = HAlign.Center;
						col.CellActivation = Activation.NoEdit;
						col.CellAppearance.BackColor = NotEditableCells;
						break;
					case "Value":
						col.Header.Caption = "Количество";
						col.Header.VisiblePosition = 1;
						col.Header.Appearance.TextHAlign = HAlign.Center;
						col.CellAppearance.TextHAlign = HAlign.Right;
						col.Format = "n0";
						col.MaskInput = "nnn,nnn";
						col.MinWidth = 50;
						col.Width = 70;
						col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
						break;
					case "Sum":
						col.Header.Caption = "Сумма";
						col.Header.VisiblePosition = 2;
						col.Header.Appearance.TextHAlign = HAlign.Center;
						col.CellAppearance.TextHAlign = HAlign.Right;
						col.Format = "n2";
						col.MinWidth = 50;
						col.Width = 70;
						col.CellActivation = Activation.NoEdit;
						col.CellAppearance.BackColor = NotEditableCells;
						break;
					default:
						col.Hidden = true;
						col.Header.VisiblePosition = 20;
						break;
				}
			}

            // Делаем серым цветом яйчейки для монет
            foreach (UltraGridRow row in ultraGridNominal.Rows)
            {
                // Rows whose item is a Note with an exchange nominal are drawn in dim grey. All
                // other rows are black.
                if (row.ListObject is Note && ((Note)row.ListObject).Nominal.IsExchange)
                {
                    row.CellAppearance.ForeColor = Color.DimGray;
                }
                else
                {
                    row.CellAppearance.ForeColor = Color.Black;
                }
            }
		}
		/// <summary>
		/// Событие переключения валюты на Гриде валют - перезаполняем грид номиналов
		/// </summary>
		private void ultraGridInBag_AfterRowActivate(object sender, EventArgs e)
		{
			// бинидим грид с номиналами
			this.ultraGridNominal.DataSource =
				Cache.Inbag.CurrencyBag[ActiveCurrencyBagIndex].NoteList
				.OrderBy(n=>n.Nominal.IsExchange)
				.ThenBy(n=>n.Nominal.Value).ToList();

			// бинидим грид нарезок
			this.ultraGridBatch.DataSource = Cache.Inbag.CurrencyBag[ActiveCurrencyBagIndex].BatchList;

			// The nominal list above is sorted with exchange nominals last, since false sorts
			// before true, then by ascending value. After both grids are rebound, the rates grid
			// moves to the row of the same currency.
			ActivateCurRate();

		}
		/// <summary>
		/// Событие при изменении значения номинала
		/// </summary>
		private void ultraGridNominal_AfterCellUpdate(object sender, CellEventArgs e)
		{
			// освежаем основной грид на новых расчетах
			this.ultraGridInBag.ActiveRow.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.RefreshDisplay);

			// проверяем сумму по разбиению на счета
			this.ValidateBatchSum();
		}
		#endregion

		#region ultraGridBatch
		/// <summary>
		/// Событие при нажатии кнопки "Разбить сумму"
		/// </summary>
		private void ultraButtonBatchCreate_Click(object sender, EventArgs e)
		{
			// CreateBatch works on the active currency entry. The batch grid is then rebound to
			// that entry's BatchList so the new row appears.
			this._directoryService.CreateBatch(Cache.Inbag.CurrencyBag[ActiveCurrencyBagIndex]);

			this.ultraGridBatch.DataSource = Cache.Inbag.CurrencyBag[ActiveCurrencyBagIndex].BatchList;
			
			this.ultraButtonDeleteLine.Visible = true;
			this.ultraButtonDeleteLine.Enabled = true;
			
            // The splitter opens to show the batch grid. ValidateBatchSum then recolours the sums
            // for the new batch total.
            ultraSplitterBatch.Collapsed = false;
			this.ValidateBatchSum();

			// Focus moves to the Sum cell of the last batch in edit mode. If LastRowInGrid leaves
			// no active row, the last row is activated directly.
			this.ultraGridBatch.Focus();
			this.ultraGridBatch.PerformAction(UltraGridAction.LastRowInGrid);
			if (this.ultraGridBatch.ActiveRow == null && this.ultraGridBatch.Rows.Count > 0)
				this.ultraGridBatch.Rows.LastOrDefault().Activate();
			if (this.ultraGridBatch.ActiveRow != null)
				this.ultraGridBatch.ActiveRow.Cells["Sum"].Activate();
			this.ultraGridBatch.PerformAction(UltraGridAction.EnterEditMode);
		}

		/// <summary>
		/// Инициализация Грида нарезок
		/// </summary>
		private void ultraGridBatch_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Batch sums accept up to 999,999,999.99 through the mask and cannot become null.
			// Account and SKO use the shared combos, and every other column is hidden.
			foreach (UltraGridColumn col in this.ultraGridBatch.DisplayLayout.Bands[0].Columns)
			{
				switch (col.Key)
				{
					case "Sum":
						col.Header.Caption = "Сумма";
						col.Header.VisiblePosition = 0;
						col.CellAppearance.TextHAlign = HAlign.Right;
						col.Width = 80;
						col.MinWidth = 60;
						col.Format = "n2";
						col.MaskInput = "nnn,nnn,nnn.nn";
						col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
						break;
					case "AccountId":
						col.Header.VisiblePosition = 1;
						col.Header.Caption = "Расчетный счет";
						col.MinWidth = 230;
						col.Width = 230;
						col.Style = ColumnStyle.DropDownList;
						col.EditorComponent = this._comboAccount;
						break;
					case "SkoId":
						col.Header.VisiblePosition = 2;
						col.Header.Caption = "СКО";
						col.Width = 40;
						col.MinWidth = 40;
						col.Style = ColumnStyle.DropDownList;
						col.EditorComponent = this._comboSko;
						break;
					default:
						col.Hidden = true;
						break;
				}
			}
		}

		/// <summary>
		/// Преобработичк нажатий клавиш для грида нарезок и номиналов
		/// </summary>
		private void UltraGridKeyMapping(UltraGrid grid, string activeCell, KeyEventArgs e)
		{
			// Acts only when the grid has an active row. Enter and Down move down and wrap from
			// the last row to the first, so Down on index 2 of three rows goes to row 0. Up wraps
			// from the first row to the last. Delete removes a batch only in the grid named
			// "ultraGridBatch". Any other key is passed through unsuppressed.
			if (grid.ActiveRow != null)
			{
				e.SuppressKeyPress = true;
				switch (e.KeyData)
				{
					case Keys.Enter:
					case Keys.Down:
						if (grid.ActiveRow.Index == grid.Rows.Count - 1)
						{
							grid.PerformAction(UltraGridAction.FirstRowInGrid);
						}
						else
						{
							grid.PerformAction(UltraGridAction.BelowRow);
						}
						break;
					case Keys.Up:
						if (grid.ActiveRow.Index == 0)
						{
							grid.PerformAction(UltraGridAction.LastRowInGrid);
						}
						else
						{
							grid.PerformAction(UltraGridAction.AboveRow);
						}
						break;
					case Keys.Delete:
						switch (grid.Name)
						{
							case "ultraGridBatch":
								this.DeleteBatch();
								break;
						}
						break;
					default:
						e.SuppressKeyPress = false;
						break;
				}
				// After moving, the named column's cell is activated and opened for editing, so
				// typing goes straight into the count, sum or rate.
				if (grid.ActiveRow != null)
				{
					grid.ActiveRow.Cells[activeCell].Activate();
					grid.PerformAction(UltraGridAction.EnterEditMode);
				}
			}
		}

		/// <summary>
		/// Обработчик нажатий на грид номиналов
		/// </summary>
		private void ultraGridNominal_KeyDown(object sender, KeyEventArgs e)
		{
			// Keeps keyboard navigation on the count column.
			UltraGridKeyMapping(this.ultraGridNominal, "Value", e);
		}

		/// <summary>
		/// Обработчик нажатий на грид нарезок
		/// </summary>
		private void ultraGridBatch_KeyDown(object sender, KeyEventArgs e)
		{
			// Keeps keyboard navigation on the sum column.
			UltraGridKeyMapping(this.ultraGridBatch, "Sum", e);
		}

		/// <summary>
		/// Валидация грида нарезок  и номиналов
		/// </summary>
		private void ValidateBatchSum()
		{
			// A mismatch means the entry has batches and their total differs from the entry's
			// Sum.Value. For example, a sum of 1000 with batches of 600 and 300 turns red, and
			// adding a batch of 100 restores the colours. An empty batch list always restores
			// them. The active in-bag row is used directly.
			if (Cache.Inbag.CurrencyBag[ActiveCurrencyBagIndex].BatchList.Count != 0 &&
				Cache.Inbag.CurrencyBag[ActiveCurrencyBagIndex].SumOfBatch != Cache.Inbag.CurrencyBag[ActiveCurrencyBagIndex].Sum.Value)
			{
				this.ultraGridInBag.ActiveRow.Cells["Sum"].Appearance.ForeColor = Color.Red;
				this.ultraGridInBag.ActiveRow.Cells["Sum"].Appearance.BorderColor = Color.Red;

				this.ultraGridBatch.DisplayLayout.Bands[0].Columns["Sum"].CellAppearance.ForeColor = Color.Red;
				this.ultraGridBatch.DisplayLayout.Bands[0].Columns["Sum"].CellAppearance.BorderColor = Color.Red;
			}
			else
			{
				// Restores the grids' default cell colours for both the in-bag Sum cell and the
				// batch Sum column.
				this.ultraGridInBag.ActiveRow.Cells["Sum"].Appearance.ForeColor = this.ultraGridInBag.DisplayLayout.Override.CellAppearance.ForeColor;
				this.ultraGridInBag.ActiveRow.Cells["Sum"].Appearance.BorderColor = this.ultraGridInBag.DisplayLayout.Override.CellAppearance.BorderColor;

				this.ultraGridBatch.DisplayLayout.Bands[0].Columns["Sum"].CellAppearance.ForeColor = this.ultraGridBatch.DisplayLayout.Override.CellAppearance.ForeColor;
				this.ultraGridBatch.DisplayLayout.Bands[0].Columns["Sum"].CellAppearance.BorderColor = this.ultraGridBatch.DisplayLayout.Override.CellAppearance.BorderColor;
			}
		}

		/// <summary>
		/// Событие при изменении значения в грида нарезок
		/// </summary>
		private void ultraGridBatch_AfterCellUpdate(object sender, CellEventArgs e)
		{
			this.ValidateBatchSum();
		}

		#endregion

		#region ultraGridRates
		/// <summary>
		/// Инициализация Грида ставок
		/// </summary>
		private void ultraGridRates_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Makes the rates grid compact: no headers, 9-point text for the active row, 6-point
			// text for the others, and fixed auto row heights with a 10-pixel minimum.
			this.ultraGridRates.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			this.ultraGridRates.DisplayLayout.Bands[0].ColHeadersVisible = false;
			this.ultraGridRates.DisplayLayout.Override.ActiveRowAppearance.FontData.SizeInPoints = 9f;
			this.ultraGridRates.DisplayLayout.Override.RowAppearance.FontData.SizeInPoints = 6f;

			this.ultraGridRates.DisplayLayout.Override.RowSizing = RowSizing.AutoFixed;
			this.ultraGridRates.DisplayLayout.Override.MinRowHeight = 10;
			this.ultraGridRates.DisplayLayout.Override.DefaultRowHeight = 10;

			Color backCol = Color.WhiteSmoke;
			foreach (UltraGridColumn col in this.ultraGridRates.DisplayLayout.Bands[0].Columns)
			{
				switch (col.Key)
				{
					case "Code":
						col.Header.VisiblePosition = 0;
						col.MinWidth = 40;
						col.CellAppearance.TextHAlign = HAlign.Left;
						col.CellActivation = Activation.NoEdit;
						col.CellAppearance.BackColor = backCol;
						break;
					case "Rate":
						col.Header.VisiblePosition = 1;
                        // A rate has at most two integer digits and six decimals.
                        col.MaskInput = "nn.nnnnnn";
						col.CellAppearance.TextHAlign = HAlign.Right;
						col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
						break;
					default:
						col.Hidden = true;
						break;
				}
			}

            // The Code column width is fitted to the rows currently visible.
            this.ultraGridRates.DisplayLayout.Bands[0].Columns["Code"]
                .PerformAutoResize(PerformAutoSizeType.VisibleRows);
        }

		/// <summary>
		/// Обработчик нажатий на грид ставок
		/// </summary>
		private void ultraGridRates_KeyDown(object sender, KeyEventArgs e)
		{
			UltraGridKeyMapping(this.ultraGridRates, "Rate", e);
		}

		/// <summary>
		/// Событие при переключении валюты на грида иностр. валюты
		/// </summary>
		private void ultraGridRates_AfterRowActivate(object sender, EventArgs e)
		{
			// Сжимаем все остальные строки
			foreach (UltraGridRow row in this.ultraGridRates.Rows)
			{
				// Every row shrinks to 12 pixels and the active one is then set to 20, so only the
				// active currency's rate shows at full size.
				row.Height = 12;
			}
			// Указаной делаем нормальную ширину
			this.ultraGridRates.ActiveRow.Height = 20;
		}

		/// <summary>
		/// После изменения ставки, заносим в основную коллекцию ставку,
		/// и обновляем грид внутренностей сумки
		/// </summary>
		private void ultraGridRates_AfterCellUpdate(object sender, CellEventArgs e)
		{
			// The bag entry is found by the currency code of the rate row.
			CurrencyBag currencyBag = Cache.Inbag.CurrencyBag.First(c => c.Sum.Currency.IsoNumericCode == ((CurrencyTable) this.ultraGridRates.ActiveRow.ListObject).Code);
			// The new rate goes into the bag entry with the matching currency code; First throws
			// if none matches. That entry's in-bag row is then redrawn so its equivalent shows the
			// new value.
			currencyBag.Rate =
				(double) this.ultraGridRates.ActiveRow.GetCellValue("Rate");
			ultraGridInBag.Rows[Cache.Inbag.CurrencyBag.IndexOf(currencyBag)].Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.RefreshDisplay);

		}

		#endregion

		/// <summary>
		/// Удаление нарезки
		/// </summary>
		private void DeleteBatch()
		{
			// Runs only with both an active currency entry and an active batch. The next sibling,
			// or failing that the previous one, is chosen before removal so focus can move to a
			// neighbour.
			if (ActiveCurrencyBagIndex != -1 && ActiveBatchIndex != -1 &&
				this.ultraGridBatch.ActiveRow != null)
			{
				UltraGridRow nextRow = this.ultraGridBatch.ActiveRow.HasNextSibling() ?
					this.ultraGridBatch.ActiveRow.GetSibling(SiblingRow.Next) :
					this.ultraGridBatch.ActiveRow.HasPrevSibling() ?
					this.ultraGridBatch.ActiveRow.GetSibling(SiblingRow.Previous) : null;

				// The batch is removed by its list index from the active entry's BatchList.
				Cache.Inbag.CurrencyBag[ActiveCurrencyBagIndex].BatchList.RemoveAt(ActiveBatchIndex);
				ValidateBatchSum();

				if (nextRow != null) nextRow.Activate();

				// Once the last batch is gone, the splitter collapses and the delete button is
				// disabled and hidden again.
				if (this.ultraGridBatch.Rows.Count == 0)
				{
					this.ultraSplitterBatch.Collapsed = true;
					this.ultraButtonDeleteLine.Enabled = false;
					this.ultraButtonDeleteLine.Visible = false;
				}
			}
		}
		
		/// <summary>
		/// Событие при нажатии кнопки удаления нарезки
		/// </summary>
		private void ultraButtonDeleteLine_Click(object sender, EventArgs e)
		{
			// Same removal as the Delete key in the batch grid.
			DeleteBatch();
		}

		/// <summary>
		/// Событие при нажатии кнопки "Контрольный ввод"
		/// </summary>
		private void ultraButtonControlInput_Click(object sender, EventArgs e)
		{
			// For each currency entry, the Account and Sko objects are loaded from the chosen ids.
			// Entries with batches compare the bag sum with the batch total, and the loop stops at
			// the first difference.
			bool isSame = true;
			foreach (CurrencyBag cur in Cache.Inbag.CurrencyBag)
			{
                if (cur.AccountId != null)
				cur.Account = _directoryService.GetAccountById(cur.AccountId.Value);
				cur.Sko = _directoryService.GetSkoList().Where(s => s.Id == cur.SkoId).FirstOrDefault();
				if (cur.BatchList.Count > 0)
				{
					isSame = (decimal) cur.Sum - cur.SumOfBatch == 0;
					foreach (Batch batch in cur.BatchList)
					{
                        if (batch.AccountId != null)
						batch.Account = _directoryService.GetAccountById(batch.AccountId.Value);
						batch.Sko = _directoryService.GetSkoList().Where(s => s.Id == batch.SkoId).FirstOrDefault();
					}
				}
				if (!isSame) break;
			}

			if (!isSame)
				MessageBox.Show("Не совпадают суммы по сумке и рабиению на счета(СКО)!", "Инкассация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			else
			{
				// An empty IsValidateBagFormation string means the bag passed its checks. Any
				// other text is shown to the user as the error.
				if (Cache.Inbag.IsValidateBagFormation == string.Empty)
				{
					if (!IsDefaultCurrency)
					{
						// Сохраняем курсы валют
						_directoryService.SaveCurrency((IList<CurrencyTable>) this.ultraGridRates.DataSource);
					}
					else
					{
						// Чистим Пустые Нарезки для дефолтной валюты
						if (Cache.Inbag.CurrencyBag[0].BatchList.Count >0)
						{
							// In ruble mode, batches with a zero sum are removed from the first
							// entry. The matches are copied with ToList first, because removing
							// items while enumerating the Where query over the same list would
							// throw.
							List<Batch> lstZeroBatch = Cache.Inbag.CurrencyBag[0].BatchList.Where(s => s.Sum == 0).ToList();
							if (lstZeroBatch.Count > 0)
							{
								foreach (Batch zeroBatch in lstZeroBatch)
								{
									Cache.Inbag.CurrencyBag[0].BatchList.Remove(zeroBatch);
								}
							}
						}
						
					}

                    
					// Hands control to whoever handles control input. The bag stays in
					// Cache.Inbag.
					DoControlInput(this, EventArgs.Empty);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(Cache.Inbag.IsValidateBagFormation
                        , "Инкассация", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				}
			}

		}
		#endregion

		#region bagsList

		/// <summary>
		/// Hovering a quick-pick bag label underlines it and shows a hand cursor; leaving restores
		/// the regular font and default cursor.
		/// </summary>
		private void bagsList_MouseLeave(object sender, EventArgs e)
		{
			UltraLabel label = (UltraLabel) sender;

			label.Font = new Font(label.Font, FontStyle.Regular);
			label.Appearance.Cursor = Cursors.Default;
		}

		private void bagsList_MouseEnter(object sender, EventArgs e)
		{
			UltraLabel label = (UltraLabel) sender;

			label.Font = new Font(label.Font, FontStyle.Underline);
			label.Appearance.Cursor = Cursors.Hand;
		}


		/// <summary>
		/// Scope field of labels
		/// </summary>
		private IList<UltraLabel> bagsList;
		private Infragistics.Win.Misc.UltraLabel labelBagNumberChoice;

		private void ultraLabel_OnClick(object sender, EventArgs e)
		{
			UltraLabel label = (UltraLabel) sender;
			// Clicking a quick-pick label copies its bag number into the container editor. That
			// fires the text check and updates the bound bag.
			this.ultraTextEditorContainerNumber.Text = label.Text;
		}

		/// <summary>
		/// Проверка номера сумки/сейфпакета: удаляем недопустимые символы
		/// </summary>
		private void BagNumberEventTextChanged(object sender, EventArgs e)
		{
			// Each character is matched on its own, so only Latin letters, digits, '-' and '/'
			// pass. A rejected character is cut from the working copy and the position is stepped
			// back to follow the shorter string. For example, "A_1" has '_' cut at position 1 and
			// becomes "A1".
			if (this.ultraTextEditorContainerNumber.Value != null)
			{
				string number = this.ultraTextEditorContainerNumber.Value.ToString();
				bool hasWrongChars = false;
				int position = 0;
				string source = number;
				foreach (char symbol in source)
				{
					if (!Regex.IsMatch(symbol.ToString(), "[a-zA-Z0-9-/]{1,14}"))
					{
						hasWrongChars = true;
						number = number.Length == 1
							? string.Empty
							: number.Substring(0, position) + (number.Length > position + 1 ? number.Substring(position + 1) : "");
						position--;
					}
					position++;
				}

				if (hasWrongChars)
				{
					MessageBox.Show("Номер сейфпакета должен содержать не более 14 символов, в качестве которых могу выступать символы в латинской раскладке, цифры от «0» до «9», а также символы «/» и «–».",
						"Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// Writing the cleaned value raises TextChanged again. The text now passes, so
					// no second message appears.
					this.ultraTextEditorContainerNumber.Value = number;
				}
			}
		}

		#endregion

		private void ultraGridInBag_Enter(object sender, EventArgs e)
		{
		}

		private void ultraComboEditorBagNumber_ValueChanged(object sender, System.EventArgs e)
		{
		}

		private void ultraGridRates_Leave(object sender, EventArgs e)
		{
			// Leaving the rates grid puts the highlight back on the active currency's row.
			ActivateCurRate();
		}

		private void ActivateCurRate()
		{
			// Clears any selection. In foreign mode it then activates the rate row whose code
			// equals the active entry's currency code; nothing happens if no row matches.
			ultraGridRates.Selected.Cells.Clear();
			ultraGridRates.Selected.Rows.Clear();
			if (!IsDefaultCurrency)
				if (ultraGridRates.Rows.Where(c => ((CurrencyTable) c.ListObject).Code == Cache.Inbag.CurrencyBag[ActiveCurrencyBagIndex].Sum.Currency.IsoNumericCode).Count() > 0)
					ultraGridRates.Rows.Where(c => ((CurrencyTable) c.ListObject).Code == Cache.Inbag.CurrencyBag[ActiveCurrencyBagIndex].Sum.Currency.IsoNumericCode).FirstOrDefault().Activate();
		}

		private void ultraButtonClose_Click(object sender, EventArgs e)
		{
			// A Guid.Empty Id means the bag has never been saved, so the user must confirm. OK
			// closes the form, and Cancel keeps it open.
			if (Cache.Inbag.Id == Guid.Empty)
			{
				// Предупреждаем пользователя
				DialogResult dr =
					MessageBox.Show("Завершить редактирование сумки без сохранения данных?", "Инкассация",
					                MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
				switch (dr)
				{
					case DialogResult.Cancel:
						break;
					case DialogResult.OK:
						this.CloseBagFormation(this, e);
						break;
				}
			}
			else
			{	
				this.CloseBagFormation(this, e);
			}

		}

		private void ultraGridBatch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Pressing Return on the last batch row with an active cell appends a new batch to the
			// active entry and re-checks the sums, so Enter at the bottom grows the list.
			if (this.ultraGridBatch.ActiveRow != null)
			{
			    switch (e.KeyData)
			    {
			        case Keys.Return:

			            if (this.ultraGridBatch.ActiveRow == this.ultraGridBatch.Rows.LastOrDefault() && this.ultraGridBatch.ActiveCell != null)
			            {
			                _directoryService.CreateBatch(Cache.Inbag.CurrencyBag[ActiveCurrencyBagIndex]);
			                ValidateBatchSum();
			            } break;
			    }
			}
		}

		
	}
}
