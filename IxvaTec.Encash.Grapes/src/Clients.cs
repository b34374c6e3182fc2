/*
 * Edits the cached client, Cache.Client, in place and saves it when the user asks. The scalar
 * fields are bound two-way to Cache.Client with OnPropertyChanged, and the two grids edit the
 * client's Bags and Accounts lists directly. Grid event handlers enforce the row rules while the
 * user types: bag numbers are filtered and checked for duplicates, IBAN and local account fields
 * exclude each other, IsDefault is exclusive, and incomplete account rows are dropped or held.
 * Load runs InitInterface and then InitClientData. Save validates the client and every account,
 * calls DirectoryService.SaveClient, and then raises JumpBack or JumpToSplash depending on the
 * constructor flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IxvaTec.Config;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.Facades;
using IxvaTec.WellKnownBusinessObjects;


namespace IxvaTec.Encash.Grapes
{
    /// <summary>
    /// Edits Cache.Client in place through data bindings and the bag and account grids. It saves
    /// only after the client and all accounts pass validation.
    /// </summary>
    public class Clients : UserControl
    {
        /// <summary>
        /// Designer-created controls. The editors among them are bound to Cache.Client properties
        /// in InitClientData, and the two grids take Cache.Client.Bags and Cache.Client.Accounts as
        /// their data sources.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel PanelProperties;
        private Infragistics.Win.Misc.UltraPanel PanelBagsAccounts;
        /// <summary>
        /// Bag grid. Only its add row can be edited, and its single visible column is the bag
        /// Number.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid dataGridViewBagsNumber;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxIsDefault;
        private Infragistics.Win.Misc.UltraLabel labelBankProperty;
        private Infragistics.Win.Misc.UltraLabel ultraLabelClientProperty;
        private Infragistics.Win.Misc.UltraLabel labelInkassServiceProperty;
        private Infragistics.Win.Misc.UltraLabel labelBankName;
        private Infragistics.Win.Misc.UltraLabel labelDebetAccountNumber;
        private Infragistics.Win.Misc.UltraLabel labelClientName;
        private Infragistics.Win.Misc.UltraLabel labelOKPO;
        private Infragistics.Win.Misc.UltraLabel labelIncassPoint;
        private Infragistics.Win.Misc.UltraLabel labelPlomba1;
        private Infragistics.Win.Misc.UltraLabel labelPlomba2;
        private Infragistics.Win.Misc.UltraLabel labelInkassService;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxIncassService;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxPlomba2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxPlomba1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxInkassPoint;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxClientName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxBankName;
        /// <summary>
        /// Masked editor for the client Code property. InitializeComponent gives it ten digit
        /// positions and sets EditAs to String.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit TextBoxOKPO;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textPointCode;
        private Infragistics.Win.Misc.UltraLabel labelPointCode;
        private Infragistics.Win.Misc.UltraLabel labelContainerType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxDebetAccountNumber;
        private Infragistics.Win.Misc.UltraPanel ultraPanelTitle;
        private Infragistics.Win.Misc.UltraButton buttonSave;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorShortClientName;
        private Infragistics.Win.Misc.UltraLabel ultraLabelShortClientName;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        /// <summary>
        /// Account grid. Each row is an Account from Cache.Client.Accounts, and its cells are
        /// locked once the account IsUsed, except for IsDefault.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid dataGridViewClientsAccounts;
        private Infragistics.Win.Misc.UltraLabel labelAccounts;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel labelBags;
        private Infragistics.Win.Misc.UltraLabel labelTitleDetail;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        /// <summary>
        /// Bound to IsUnit. It stays hidden unless InitInterface shows it for Customers.Unit.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorIsUnit;
        /// <summary>
        /// Bound to BagsMode. Its CheckedChanged handler turns the bag grid on and off.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorBagsMode;
        /// <summary>
        /// Bound to SealPackageMode. InitializeComponent shows it only when
        /// Cache.IsSealPackageModeEnabled is true.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSealPackageMode;

        /// <summary>
        /// Raised after a successful save when the control was built with addNewClient false.
        /// </summary>
        public event GoBackToBagFormation JumpBack;
        /// <summary>
        /// Raised after a successful save when the control was built with addNewClient true.
        /// </summary>
        public event GoBackToSplash JumpToSplash;

        /// <summary>
        /// Public helper that raises JumpBack with the given arguments. The save handler in this
        /// class invokes the event field itself instead of calling this method.
        /// </summary>
        public void OnJumpBack(EventArgs e)
        {
            // Copied to a local variable so that a handler removed after the null check is not
            // invoked as null.
            GoBackToBagFormation handler = JumpBack;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// Raises JumpToSplash in the same way that OnJumpBack raises JumpBack.
        /// </summary>
        public void OnJumpToSplash(EventArgs e)
        {
            GoBackToSplash handler = JumpToSplash;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// Decides where the screen goes after a successful save.
        /// </summary>
        private bool isNewClient = false;
        /// <summary>
        /// One service instance for the control's lifetime. It supplies the SKO list for the
        /// account grid and persists the client on save.
        /// </summary>
        DirectoryService _directoryService = new DirectoryService();
        /// <summary>
        /// Created in code and never added to Controls. It serves only as the dropdown editor of
        /// the SkoByDefaultId column. Its data and layout are set in InitClientData.
        /// </summary>
        Infragistics.Win.UltraWinGrid.UltraCombo _comboSko = new Infragistics.Win.UltraWinGrid.UltraCombo();
        /// <summary>
        /// Designer component container, released in Dispose when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// addNewClient selects the splash screen instead of the previous screen as the target
        /// after saving.
        /// </summary>
        public Clients(bool addNewClient)
        {
            // Stored before the controls are built. It is read only by buttonSave_click to pick
            // the navigation event.
            isNewClient = addNewClient;
            // Creates the controls and wires every event handler, including Load. No data is bound
            // here. Binding waits for Clients_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. Bindings therefore attach to whatever object
        /// Cache.Client holds when the control first loads, and they keep that object even if
        /// Cache.Client is replaced later.
        /// </summary>
        private void Clients_Load(object sender, EventArgs e)
        {
            // Must run before InitClientData, which relies on the bag grid starting out disabled.
            InitInterface();
            InitClientData();
        }

        /// <summary>
        /// Sets up visual state only: bold headings, the customer-specific IsUnit checkbox, the
        /// initial bag grid state and the title font size.
        /// </summary>
        private void InitInterface()
        {
            // Section headings for bank, client and collection-service details, plus the two grid
            // labels, are drawn bold.
            labelBankProperty.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraLabelClientProperty.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            labelInkassServiceProperty.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            labelBags.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            labelAccounts.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

            // The IsUnit checkbox is bound for every customer but shown only for Customers.Unit.
            if (Config.Personalization.CurrentCustomer == Customers.Unit)
                ultraCheckEditorIsUnit.Show();

            // Runs before InitClientData, so the checkbox still shows its designer value here, not
            // the client's BagsMode.
            if (!ultraCheckEditorBagsMode.Checked)
            {
                this.dataGridViewBagsNumber.Enabled = false;
            }

            labelTitle.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            labelTitleDetail.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            // Both title labels are 4 points larger than the control font.
            labelTitle.Appearance.FontData.SizeInPoints = this.Font.SizeInPoints + 4;
            labelTitleDetail.Appearance.FontData.SizeInPoints = this.Font.SizeInPoints + 4;
        }

        /// <summary>
        /// Wired to buttonSave.Click. It validates, saves, and then navigates away. On any failure
        /// it stays on the screen and shows one error message.
        /// </summary>
        private void buttonSave_click(object sender, EventArgs e)
        {
            // Pushes pending cell edits into Cache.Client before validating. Without this, the
            // value still being typed would be neither checked nor saved.
            dataGridViewBagsNumber.UpdateData();
            dataGridViewClientsAccounts.UpdateData();
        
            // An account is rejected if IsValid names a missing field, if it is neither IBAN nor
            // has a valid account key, or if it is IBAN with an invalid IBAN key. A non-IBAN
            // account passes on its account key alone.
            List<Account> invalidAccounts = Cache.Client.Accounts
                .Where(v => !string.IsNullOrEmpty(v.IsValid) ||
                    !(v.IsIBAN || v.IsValidAcountKey) || (v.IsIBAN && !v.IsValidIBANAcountKey))
                    .ToList();

            // An empty IsValidateClient means the client fields passed. Any other value is the
            // message shown to the user.
            if (Cache.Client.IsValidateClient == string.Empty && invalidAccounts.Count == 0)
            {
                // Runs only when both checks pass. If SaveClient throws, the exception leaves this
                // handler before either navigation event is raised.
                SaveClient();

                // An edited client returns to the previous screen. A new client goes to the splash
                // screen instead.
                if (!isNewClient)
                    JumpBack(this, EventArgs.Empty);
                else
                {
                    JumpToSplash(this, EventArgs.Empty);
                }
            }
            else
            {
                // The client message takes priority. Account failures get only a generic message
                // that names no account. For example, a valid client with one account failing its
                // checksum shows the generic text.
                if (!string.IsNullOrEmpty(Cache.Client.IsValidateClient))
                    System.Windows.Forms.MessageBox.Show(Cache.Client.IsValidateClient, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    System.Windows.Forms.MessageBox.Show("Проверьте правильность ввода реквизитов клиента.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Adding a second binding for the same control property throws in WinForms, so this method
        /// must run once per control. Load calls it.
        /// </summary>
        private void InitClientData()
        {
            // OnPropertyChanged writes each change to Cache.Client at once, not when the control
            // loses focus.
            checkBoxIsDefault.DataBindings.Add("Checked", Cache.Client, "IsDefault", false, DataSourceUpdateMode.OnPropertyChanged);
            ultraTextEditorShortClientName.DataBindings.Add("Text", Cache.Client, "ShortName", false, DataSourceUpdateMode.OnPropertyChanged);
            // ShortName is bound to both the editor and the title label, so typing a short name
            // updates the title as the user types.
            labelTitleDetail.DataBindings.Add("Text", Cache.Client, "ShortName", false, DataSourceUpdateMode.OnPropertyChanged);
            textBoxClientName.DataBindings.Add("Text", Cache.Client, "Name", false, DataSourceUpdateMode.OnPropertyChanged);
            TextBoxDebetAccountNumber.DataBindings.Add("Text", Cache.Client, "DebetAccountNumber", false, DataSourceUpdateMode.OnPropertyChanged);
            textBoxBankName.DataBindings.Add("Text", Cache.Client, "BankName", false, DataSourceUpdateMode.OnPropertyChanged);
            // The masked editor keeps Code as a string of up to ten digits.
            TextBoxOKPO.DataBindings.Add("Text", Cache.Client, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            textBoxInkassPoint.DataBindings.Add("Text", Cache.Client, "InkassPoint", false, DataSourceUpdateMode.OnPropertyChanged);
            textPointCode.DataBindings.Add("Text", Cache.Client, "PointCode", false, DataSourceUpdateMode.OnPropertyChanged);
            textBoxPlomba1.DataBindings.Add("Text", Cache.Client, "Plomba1", false, DataSourceUpdateMode.OnPropertyChanged);
            textBoxPlomba2.DataBindings.Add("Text", Cache.Client, "Plomba2", false, DataSourceUpdateMode.OnPropertyChanged);
            textBoxIncassService.DataBindings.Add("Text", Cache.Client, "InkassService", false, DataSourceUpdateMode.OnPropertyChanged);
            ultraCheckEditorSealPackageMode.DataBindings.Add("Checked", Cache.Client, "SealPackageMode", false, DataSourceUpdateMode.OnPropertyChanged);
            // Bound even while the checkbox is hidden, so IsUnit keeps its stored value for other
            // customers.
            ultraCheckEditorIsUnit.DataBindings.Add("Checked", Cache.Client, "IsUnit", false, DataSourceUpdateMode.OnPropertyChanged);

            // Attached before DataSource is set so the layout handler runs when the list is bound.
            _comboSko.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(_comboSko_InitializeLayout);

            // The SKO list is loaded once, when the control loads. Rows added to the directory
            // later do not appear until the control is created again.
            _comboSko.DataSource = _directoryService.GetSkoList();
            _comboSko.DisplayMember = "Number";
            // The grid cell stores the SKO Id, which InitializeLayout hides in the dropdown, and
            // shows the Number.
            _comboSko.ValueMember = "Id";
            
            // Binding raises InitializeLayout, which configures the bag columns. Edits then go
            // straight into Cache.Client.Bags without any copy.
            dataGridViewBagsNumber.DataSource = Cache.Client.Bags;
            // The SKO combo is filled above, so the SkoByDefaultId column has its list when the
            // layout handler attaches the combo as its editor.
            dataGridViewClientsAccounts.DataSource = Cache.Client.Accounts;
            // Bound after InitInterface has disabled the bag grid. If the client's BagsMode is
            // true, CheckedChanged fires here and enables the grid again.
            ultraCheckEditorBagsMode.DataBindings.Add("Checked", Cache.Client, "BagsMode", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Инициализация раскрывающегося списка СКО
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _comboSko_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Handler attached in InitClientData. It styles the dropdown: solid cell borders in
            // light gray, no row borders and no column headers.
            this._comboSko.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid; 
            this._comboSko.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None; 
            this._comboSko.DisplayLayout.Override.CellAppearance.BorderColor = Color.LightGray;
            this._comboSko.DisplayLayout.Bands[0].ColHeadersVisible = false;

            // Only Number and Name stay visible in the dropdown. Every other column, including the
            // Id value column, is hidden.
            foreach (var col in this._comboSko.DisplayLayout.Bands[0].Columns)
            {
                
                switch (col.Key)
                {                    
                    case "Number":
                        col.Width = 30;
                        // Pads to two digits, so 5 is shown as 05.
                        col.Format = "00";
                        // Dropdown cells are display-only and cannot be edited.
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        break;

                    case "Name":
                        col.Width = 200;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        break;

                    default:
                        col.Hidden = true;
                        break; 
                }
            }

        }

        /// <summary>
        /// Called only from buttonSave_click, after validation has passed.
        /// </summary>
        private void SaveClient()
        {
            // Passes the whole cached client to DirectoryService.SaveClient. Bags and accounts
            // removed with the Delete key already went through their own Delete calls before this,
            // whether or not the user saves.
            _directoryService.SaveClient(Cache.Client);
        }

        /// <summary>
        /// Configures the bag grid when it binds to Cache.Client.Bags. Only the Number column is
        /// shown.
        /// </summary>
        private void dataGridViewBagsNumber_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Configure the grid's various columns.

            foreach (var col in dataGridViewBagsNumber.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Number":
                        col.Header.Caption = "Номер сумки";
                        // Limits typing to six characters. dataGridViewBagsNumber_CellChange
                        // restricts which characters are allowed.
                        col.MaxLength = 6;
                        // An emptied cell is stored as null. BeforeRowDeactivate treats that as an
                        // empty bag and removes the row.
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                        break;

                    default:
                        // Every other Bag property is hidden from the user.
                        col.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Checks a new bag before its row is committed. The add row's own object is already in
        /// Cache.Client.Bags, so a match count above one means another bag has this number. An
        /// empty number is not reported as a duplicate.
        /// </summary>
        private void dataGridViewBagsNumber_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            // Checks only the add row. Existing bag rows cannot enter edit mode, so they never
            // reach a changed commit.
            if (dataGridViewBagsNumber.ActiveRow.IsAddRow)
            {
                // Counts every bag whose Number equals the cell text. For example, with an
                // existing bag "123" and the add row also holding "123", the count is 2, so the
                // row is rejected.
                int matchCount = Cache.Client.Bags.Where<Bag>(b => b.Number == dataGridViewBagsNumber.ActiveRow.GetCellValue("Number") as string).Count();
                if (matchCount > 1 && dataGridViewBagsNumber.ActiveRow.GetCellValue("Number") as string != "")
                {
                    System.Windows.Forms.MessageBox.Show("Такая сумка уже существует в вашем списке!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Cancelling keeps the new row uncommitted, so the user can correct the
                    // number.
                    e.Cancel = true;
                }
                // A cell value of "error" cancels the commit without any message.
                if (dataGridViewBagsNumber.ActiveRow.GetCellValue("Number") as string == "error") e.Cancel = true;
            }
        }

        private void dataGridViewBagsNumber_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
        }

        private void dataGridViewBagsNumber_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Only the add row is editable. An existing bag can only be deleted and entered again.
            if (!dataGridViewBagsNumber.ActiveRow.IsAddRow) e.Cancel = true;
        }

        private void dataGridViewBagsNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles Enter, Up and Down first. Passing "Number" makes Up and Down put the Number
            // cell of the new row into edit mode.
            UltraGridKeyMapping(dataGridViewBagsNumber, "Number", e);

            // Keeps the decision made by UltraGridKeyMapping. Keys it consumed stay suppressed,
            // and the default branch restores only what it let through.
            var oldSuppress = e.SuppressKeyPress;
            // Suppressed while this handler decides. Only Delete is handled here.
            e.SuppressKeyPress = true;

            switch (e.KeyData)
            {
                // The add row is excluded because it has no saved bag behind it yet.
                case Keys.Delete:
                    if (dataGridViewBagsNumber.ActiveRow != null && !dataGridViewBagsNumber.ActiveRow.IsAddRow)
                    {
                        // Nothing happens unless the user answers OK. Cancel leaves the row as it
                        // is.
                        DialogResult result = System.Windows.Forms.MessageBox.Show("Хотите удалить сумку?", "Инкассация", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        switch (result)
                        {
                            case DialogResult.OK:
                                try
                                {
                                    // Deletes from storage before removing from the list. If the
                                    // delete throws, the row stays and the error is shown.
                                    Cache.Client.Bags[dataGridViewBagsNumber.ActiveRow.ListIndex].Delete(false); //удаляем сумку из базы    

                                    // Finds the row to select next before removal: the next row,
                                    // else the previous one, else null when this is the only row.
                                    Infragistics.Win.UltraWinGrid.UltraGridRow sibling = (dataGridViewBagsNumber.ActiveRow.HasNextSibling()) ? dataGridViewBagsNumber.ActiveRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next)
                                        : (dataGridViewBagsNumber.ActiveRow.HasPrevSibling()) ? dataGridViewBagsNumber.ActiveRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Previous) : null;

                                    // Must run before the sibling is activated, because ActiveRow
                                    // still has to be the deleted row.
                                    Cache.Client.Bags.RemoveAt(dataGridViewBagsNumber.ActiveRow.ListIndex);

                                    if (sibling != null)
                                        sibling.Activate();
                                }
                                catch (Exception ex)
                                {
                                    // The message shows the exception text from the failed step.
                                    // The row stays selected.
                                    System.Windows.Forms.MessageBox.Show(ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                break;
                        }
                    }
                    break;
                default:

                    if (!oldSuppress) e.SuppressKeyPress = false;
                    break;
            }
        }

        /// <summary>
        /// Leaving a bag row with no number removes that row. The neighbouring row is activated,
        /// and deactivation is allowed to continue.
        /// </summary>
        private void dataGridViewBagsNumber_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            // When the row has no Bag behind it, bag is null and deactivation goes ahead
            // unchanged.
            Bag bag = dataGridViewBagsNumber.ActiveRow.ListObject as Bag;
            // Both null and "" count as empty. Nullable.Nothing in the layout stores an emptied
            // cell as null.
            if (bag != null && string.IsNullOrEmpty(bag.Number))
            {
                // Picks the row to select next in the same way as the Delete key: the next row,
                // else the previous one, else none.
                Infragistics.Win.UltraWinGrid.UltraGridRow sibling = (dataGridViewBagsNumber.ActiveRow.HasNextSibling()) ? dataGridViewBagsNumber.ActiveRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next)
                    : (dataGridViewBagsNumber.ActiveRow.HasPrevSibling()) ? dataGridViewBagsNumber.ActiveRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Previous) : null;

                // Removes the row from the list only. Unlike the Delete key, nothing is passed to
                // a Delete call.
                Cache.Client.Bags.RemoveAt(dataGridViewBagsNumber.ActiveRow.ListIndex);
                if (sibling != null)
                    sibling.Activate();
                // Deactivation goes ahead, so the user moves on to the row that was just
                // activated.
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Sets the visible column order with VisiblePosition 0 to 6: IsIBAN, IBANNumber, Number,
        /// MFO, BankName, SkoByDefaultId, IsDefault. All other Account properties are hidden.
        /// </summary>
        private void dataGridViewClientsAccounts_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            foreach (var col in dataGridViewClientsAccounts.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "IsIBAN":
                        col.Header.VisiblePosition = 0;
                        col.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        col.Header.Caption = "IBAN";
                        // Equal MinWidth and MaxWidth fix the checkbox column at 40 pixels, so
                        // AutoFitStyle cannot resize it.
                        col.MinWidth = 40;
                        col.MaxWidth = 40;
                        break;

                    case "IBANNumber":
                        col.Header.VisiblePosition = 1;
                        col.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        col.Header.Caption = "Номер счета IBAN";
                        col.MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                        col.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                        // U is an uppercase letter and \A is a literal A, followed by digit
                        // positions. IncludeBoth keeps the literal A and the prompt characters of
                        // unfilled positions in the stored value.
                        col.MaskInput = "U\\Annnnnnnnnnnnnnnnnnnnnnnnnnn";
                        col.MinWidth = 230;
                        col.MaxWidth = 230;
                        break;

                    case "Number":
                        col.Header.VisiblePosition = 2;
                        col.Header.Caption = "Номер счета";
                        col.Width = 122;
                        col.MinWidth = 122;
                        col.MaxWidth = 122;
                        // Fourteen digit positions, and the width is fixed at 122 pixels.
                        col.MaskInput = "nnnnnnnnnnnnnn";
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                        break;

                    case "MFO":
                        col.Header.VisiblePosition = 3;
                        col.Header.Caption = "МФО";
                        col.MinWidth = 60;
                        col.MaxWidth = 60;
                        // Six digit positions.
                        col.MaskInput = "nnnnnn";
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                        break;

                    case "BankName":
                        col.Header.VisiblePosition = 4;
                        col.Header.Caption = "Наименование банка";
                        col.MinWidth = 100;
                        // Same 80-character limit as the client's bank name text box.
                        col.MaxLength = 80;
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                        break;

                    case "SkoByDefaultId":
                        col.Header.VisiblePosition = 5;
                        col.Header.Caption = "СКО";
                        col.MinWidth = 45;
                        col.MaxWidth = 45;
                        // UltraGridKeyMapping leaves Up and Down unsuppressed for DropDownList
                        // cells, so the arrow keys move within the SKO list instead of between
                        // rows.
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                        // A DropDownList limits the SKO to entries in _comboSko. The cell shows
                        // the SKO Number and stores its Id.
                        col.EditorComponent = this._comboSko;
                        break;

                    case "IsDefault":
                        // A one-character header keeps the column narrow. The tooltip explains its
                        // meaning.
                        col.Header.Caption = "*";
                        col.Header.ToolTipText = "Выберете счет, который будет использоваться для зачисления по умолчанию.";
                        col.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        col.Header.VisiblePosition = 6;
                        col.MinWidth = 40;
                        col.MaxWidth = 40;
                        break;

                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Переводит содержимое датагридвью в режим редактирования по нажатию клавиши Enter
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="activeCell"></param>
        /// <param name="e"></param>
        private void UltraGridKeyMapping(Infragistics.Win.UltraWinGrid.UltraGrid grid, string activeCell, KeyEventArgs e)
        {
            // Shared keyboard handling for both grids, called first from each KeyDown handler. The
            // caller reads e.SuppressKeyPress afterwards to learn whether the key was consumed.
            // With no active row it does nothing and leaves the key untouched.
            if (grid.ActiveRow != null)
            {
                // Enter, Up and Down are consumed. The default branch releases every other key.
                e.SuppressKeyPress = true;
                bool cancel = false;
                // Read only in the Enter branch, where it is replaced by the active cell's actual
                // edit state.
                bool wasInEditMode = true;

                switch (e.KeyData)
                {
                    case Keys.Return:
                        // Cleared so the block at the end edits whichever cell is now active, not
                        // the named column.
                        activeCell = "";
                        if (grid.ActiveRow == null)
                        {
                            grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AddNew);
                        }
                        else if (grid.ActiveCell == null)
                        {
                            // With no active cell, the first cell is selected, and the block at
                            // the end puts it into edit mode.
                            grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.FirstCellInRow);
                        }
                        else
                        {
                            bool isMutable = true;
                            wasInEditMode = grid.ActiveCell.IsInEditMode;
                            // Bag cells are never edited through Enter. On a bag row, Enter only
                            // moves to the next cell.
                            if (grid.ActiveCell.Row.ListObject is Bag) isMutable = false;
                            if (grid.ActiveCell.Row.ListObject is Account) isMutable = !(grid.ActiveCell.Row.ListObject as Account).IsUsed;
                            // A first Enter enters edit mode on the cell. A second Enter moves to
                            // the next cell. Bag rows and used accounts skip straight to the next
                            // cell.
                            if (wasInEditMode || !grid.ActiveCell.CanEnterEditMode || !isMutable) grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab);
                        }
                        break;

                    case Keys.Down:
                        if (grid.ActiveCell != null)
                            if (grid.ActiveCell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList
                               || grid.ActiveCell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown)
                            {
                                // Returning here skips the row movement and the edit-mode block,
                                // so the dropdown receives the key.
                                e.SuppressKeyPress = false;
                                return;
                            }
                        // Down on the last visible row wraps to the first row, and Up on the first
                        // row wraps to the last.
                        if (grid.ActiveRow.Index == (grid.Rows.VisibleRowCount - 1))
                        {
                            // cancel becomes true when the grid refuses the move, for example when
                            // a row rule blocks deactivation. For instance, with VisibleRowCount
                            // 3, a Down at index 2 jumps to the first row.
                            cancel = !grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.FirstRowInGrid);
                        }
                        else
                        {
                            cancel = !grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell);
                        }
                        break;

                    case Keys.Up:
                        if (grid.ActiveCell != null)
                            if (grid.ActiveCell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList
                               || grid.ActiveCell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown)
                            {
                                e.SuppressKeyPress = false;
                                return;
                            }
                        // Mirrors the Down case: index 0 jumps to the last row, and any other
                        // index moves up one cell.
                        if (grid.ActiveRow.Index == 0)
                        {
                            cancel = !grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.LastRowInGrid);
                        }
                        else
                        {
                            cancel = !grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AboveCell);
                        }
                        break;

                    default:
                        // Any other key, Delete included, still reaches the block below. That
                        // block activates the named cell and requests edit mode, so typed text
                        // goes into that cell. The grids' BeforeEnterEditMode handlers can still
                        // refuse.
                        e.SuppressKeyPress = false;
                        break;
                }
                if (grid.ActiveRow != null)
                {
                    // Stops if the grid refused the move, so no edit mode starts on the old row.
                    if (cancel) return;
                    if (!string.IsNullOrEmpty(activeCell))
                    {
                        // For the bag grid this is always the Number cell. For the account grid it
                        // is the column that was active before the key.
                        grid.ActiveRow.Cells[activeCell].Activate();
                        grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    }
                    else
                    {
                        if (grid.ActiveCell != null)
                        {
                            // Used after Enter, which cleared activeCell, so edit mode starts on
                            // the cell that Enter just selected.
                            grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The add row and the IsDefault column stay editable. A used account can still be made the
        /// default, but its other cells are locked.
        /// </summary>
        private void dataGridViewClientsAccounts_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // IsDefault stays editable on used accounts so that the default account can still be
            // changed.
            if (dataGridViewClientsAccounts.ActiveRow.IsAddRow || dataGridViewClientsAccounts.ActiveCell.Column.Key == "IsDefault") return;

            Account account = dataGridViewClientsAccounts.ActiveRow.ListObject as Account;

            if (account == null) return;
            // Cancelling keeps used accounts read-only apart from IsDefault.
            if (account.IsUsed) e.Cancel = true;
        }

        private void dataGridViewClientsAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the current column so that Up and Down keep it. When no cell is active,
            // "Number" is used.
            if(dataGridViewClientsAccounts.ActiveCell != null)
                UltraGridKeyMapping(dataGridViewClientsAccounts, dataGridViewClientsAccounts.ActiveCell.Column.Key, e);
            else
            {
                UltraGridKeyMapping(dataGridViewClientsAccounts, "Number", e);
            }

            // Same suppression pattern as the bag grid: only Delete is handled here, and other
            // keys keep the decision of UltraGridKeyMapping.
            var oldSuppress = e.SuppressKeyPress;
            e.SuppressKeyPress = true;

            switch (e.KeyData)
            {
                case Keys.Delete:
                    if (dataGridViewClientsAccounts.ActiveRow != null && !dataGridViewClientsAccounts.ActiveRow.IsAddRow)
                    {
                        // Only OK deletes. Cancel leaves the account untouched.
                        DialogResult result = System.Windows.Forms.MessageBox.Show("Хотите удалить расчетный счет?", "Инкассация", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        switch (result)
                        {
                            case DialogResult.OK:
                                try
                                {
                                    // The account is deleted through its own Delete call before it
                                    // leaves the list, so a failure there leaves the row in place.
                                    Cache.Client.Accounts[dataGridViewClientsAccounts.ActiveRow.ListIndex].Delete(false); //удаляем счет из базы    

                                    Infragistics.Win.UltraWinGrid.UltraGridRow sibling = (dataGridViewClientsAccounts.ActiveRow.HasNextSibling()) ? dataGridViewClientsAccounts.ActiveRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next)
                                        : (dataGridViewClientsAccounts.ActiveRow.HasPrevSibling()) ? dataGridViewClientsAccounts.ActiveRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Previous) : null;

                                    // Removed while ActiveRow is still the deleted row, so that
                                    // ListIndex points at it. The sibling is activated afterwards.
                                    Cache.Client.Accounts.RemoveAt(dataGridViewClientsAccounts.ActiveRow.ListIndex);

                                    if (sibling != null)
                                        sibling.Activate();                                   
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                break;
                        }
                    }
                    break;
                default:

                    if (!oldSuppress) e.SuppressKeyPress = false;
                    break;
            }
        }

        private void dataGridViewClientsAccounts_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            // Runs whenever the user leaves an account row. It either drops an empty new row
            // silently, prompts about a missing field or a failed checksum, or keeps the user on
            // the row.
            Account account = dataGridViewClientsAccounts.ActiveRow.ListObject as Account;

            if (account == null) return;

            // A new row the user left untouched is dropped silently. Switching IsIBAN on a new row
            // also zeroes Number and MFO, so leaving it with an empty IBAN drops it too.
            if (account.IBANNumber == "" && account.Number == 0 && account.MFO == 0 && account.Id == Guid.Empty)
            {
                // The row was never filled in and has no Id yet, so it is removed from the list
                // with no Delete call.
                Cache.Client.Accounts.RemoveAt(this.dataGridViewClientsAccounts.ActiveRow.ListIndex);
                // Returning skips the hold check at the end, so the user moves on normally.
                return;
            }
            else
            {
                string msg;

                // The IsValid value is also used as a cell key further down, so every value it can
                // return must match a column key of this grid.
                switch (account.IsValid)
                {
                    case "IBANNumber": 
                        msg = "Вы не ввели расчетный счет IBAN. Повторить ввод?";
                        break;
                    case "Number":
                        msg = "Вы не ввели расчетный счет. Повторить ввод?";
                        break;
                    case "MFO":
                        msg = "Вы не ввели МФО. Повторить ввод?";
                        break;
                    case "BankName":
                        msg = "Вы не ввели наименование банка. Повторить ввод?";
                        break;
                    case "SkoByDefaultId":
                        msg = "Вы не ввели СКО. Повторить ввод?";
                        break;
                    default:
                        // An empty message means IsValid found no missing field, so the checksum
                        // tests below decide.
                        msg = String.Empty;
                        break;
                }

                if (!string.IsNullOrEmpty(msg))
                {
                    var result = System.Windows.Forms.MessageBox.Show(msg, "Ошибка", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    // No discards the row. Yes returns the cursor to the missing field and, for
                    // SKO, opens its dropdown.
                    if (result == DialogResult.No) Cache.Client.Accounts.RemoveAt(this.dataGridViewClientsAccounts.ActiveRow.ListIndex);
                    else
                    {
                        dataGridViewClientsAccounts.ActiveRow.Cells[account.IsValid].Activate();
                        dataGridViewClientsAccounts.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);

                        if (account.IsValid == "SkoByDefaultId")
                        {
                            // The dropdown opens only if EnterEditMode actually put the SKO cell
                            // into edit mode.
                            var editor = dataGridViewClientsAccounts.ActiveCell.EditorResolved as Infragistics.Win.UltraWinGrid.UltraGridComboEditor;
                            if (editor != null && editor.IsInEditMode)
                            {
                                editor.DropDown();
                            }
                        }
                    }
                }
                else
                {
                    // Only one of these two checks can apply, because CellChange keeps IsIBAN and
                    // the local Number/MFO pair mutually exclusive.
                    if (!account.IsIBAN && !account.IsValidAcountKey)
                    {
                        // Fires only for a local account whose Number and MFO fail the account-key
                        // check.
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Расчетный счет не прошел проверку на контрольную сумму. Повторить ввод?", "Ошибка", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result == DialogResult.No) Cache.Client.Accounts.RemoveAt(this.dataGridViewClientsAccounts.ActiveRow.ListIndex);
                        else
                        {
                            // Yes returns the cursor to the Number cell for correction.
                            dataGridViewClientsAccounts.ActiveRow.Cells["Number"].Activate();
                            dataGridViewClientsAccounts.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                        }
                    }
                    // Fires only for an IBAN account whose IBAN fails its key check.
                    if (account.IsIBAN && !account.IsValidIBANAcountKey)
                    {
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Расчетный счет IBAN не прошел проверку на контрольную сумму. Повторить ввод?", "Ошибка", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result == DialogResult.No) Cache.Client.Accounts.RemoveAt(this.dataGridViewClientsAccounts.ActiveRow.ListIndex);
                        else
                        {
                            // Yes returns the cursor to the IBAN cell for correction.
                            dataGridViewClientsAccounts.ActiveRow.Cells["IBANNumber"].Activate();
                            dataGridViewClientsAccounts.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                        }
                    }
                    
                }
            }

            // Keeps focus on an unused account still in the list while a field is missing or its
            // account key fails. Used accounts are never held on their row.
            if (!account.IsUsed && Cache.Client.Accounts.Contains(account) && (!string.IsNullOrEmpty(account.IsValid) || !account.IsValidAcountKey))
            {
                // Cancelling deactivation keeps this row active, so the user must fix or discard
                // it first.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Keeps the account row consistent as the user edits it. UpdateData runs first so the loop
        /// below reads the new IsDefault value from Cache.Client.
        /// </summary>
        private void dataGridViewClientsAccounts_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            dataGridViewClientsAccounts.UpdateData();
            // IsDefault behaves like a radio button: checking one account clears it on all the
            // others.
            if (e.Cell.Column.Key == "IsDefault" && (bool)e.Cell.Value)
            {
                foreach (var acc in Cache.Client.Accounts)
                {
                    // Rows are matched by list position, so an account equal to the clicked one at
                    // another position is still cleared.
                    if (Cache.Client.Accounts.IndexOf(acc) != e.Cell.Row.ListIndex && acc.IsDefault)
                        acc.IsDefault = false;
                }
            }
            
            // Typing an IBAN marks the row as IBAN and hides and zeroes Number and MFO. Typing
            // Number or MFO does the reverse, clearing the IBAN.
            if (e.Cell.Column.Key == "IBANNumber")
            {
                dataGridViewClientsAccounts.ActiveRow.Cells["IsIBAN"].Value = true;
                dataGridViewClientsAccounts.ActiveRow.Cells["Number"].Hidden = true;
                dataGridViewClientsAccounts.ActiveRow.Cells["MFO"].Hidden = true;
                // Zeroed values match the emptiness test in BeforeRowDeactivate, so an IBAN row is
                // judged only by its IBAN.
                dataGridViewClientsAccounts.ActiveRow.Cells["Number"].Value = 0;
                dataGridViewClientsAccounts.ActiveRow.Cells["MFO"].Value = 0;
            }

            if (e.Cell.Column.Key == "Number" || e.Cell.Column.Key == "MFO")
            {
                dataGridViewClientsAccounts.ActiveRow.Cells["IsIBAN"].Value = false;
                dataGridViewClientsAccounts.ActiveRow.Cells["IBANNumber"].Hidden = true;
                dataGridViewClientsAccounts.ActiveRow.Cells["Number"].Hidden = false;
                dataGridViewClientsAccounts.ActiveRow.Cells["MFO"].Hidden = false;
                // An empty string matches the IBANNumber == "" test in BeforeRowDeactivate for a
                // new row left empty.
                dataGridViewClientsAccounts.ActiveRow.Cells["IBANNumber"].Value = string.Empty;
            }

            // Toggling the IBAN checkbox directly swaps the visible fields in the same way as
            // typing into them.
            if (e.Cell.Column.Key == "IsIBAN")
            {
                if ((bool)e.Cell.Value)
                {
                    dataGridViewClientsAccounts.ActiveRow.Cells["IBANNumber"].Hidden = false;
                    dataGridViewClientsAccounts.ActiveRow.Cells["Number"].Hidden = true;
                    dataGridViewClientsAccounts.ActiveRow.Cells["MFO"].Hidden = true;
                    dataGridViewClientsAccounts.ActiveRow.Cells["Number"].Value = 0;
                    dataGridViewClientsAccounts.ActiveRow.Cells["MFO"].Value = 0;
                }
                else
                {
                    dataGridViewClientsAccounts.ActiveRow.Cells["IBANNumber"].Hidden = true;
                    dataGridViewClientsAccounts.ActiveRow.Cells["Number"].Hidden = false;
                    dataGridViewClientsAccounts.ActiveRow.Cells["MFO"].Hidden = false;
                    dataGridViewClientsAccounts.ActiveRow.Cells["IBANNumber"].Value = string.Empty;
                }     
            }
        }

        /// <summary>
        /// Disposes the designer container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Visibility of the Bags and Seal-package checkboxes is set from Cache flags once, at
        /// construction. appearance29 is shared by all three checkboxes.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.PanelProperties = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTextEditorShortClientName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelShortClientName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanelTitle = new Infragistics.Win.Misc.UltraPanel();
            this.labelTitleDetail = new Infragistics.Win.Misc.UltraLabel();
            this.checkBoxIsDefault = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.buttonSave = new Infragistics.Win.Misc.UltraButton();
            this.TextBoxOKPO = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.TextBoxDebetAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textBoxIncassService = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textBoxPlomba2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textBoxPlomba1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textBoxInkassPoint = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textBoxClientName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textBoxBankName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textPointCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelPointCode = new Infragistics.Win.Misc.UltraLabel();
            this.labelClientName = new Infragistics.Win.Misc.UltraLabel();
            this.labelOKPO = new Infragistics.Win.Misc.UltraLabel();
            this.labelIncassPoint = new Infragistics.Win.Misc.UltraLabel();
            this.labelPlomba1 = new Infragistics.Win.Misc.UltraLabel();
            this.labelPlomba2 = new Infragistics.Win.Misc.UltraLabel();
            this.labelInkassService = new Infragistics.Win.Misc.UltraLabel();
            this.labelDebetAccountNumber = new Infragistics.Win.Misc.UltraLabel();
            this.labelBankName = new Infragistics.Win.Misc.UltraLabel();
            this.labelContainerType = new Infragistics.Win.Misc.UltraLabel();
            this.labelInkassServiceProperty = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelClientProperty = new Infragistics.Win.Misc.UltraLabel();
            this.labelBankProperty = new Infragistics.Win.Misc.UltraLabel();
            this.PanelBagsAccounts = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dataGridViewClientsAccounts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.labelAccounts = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dataGridViewBagsNumber = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.labelBags = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorIsUnit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorBagsMode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorSealPackageMode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PanelProperties.ClientArea.SuspendLayout();
            this.PanelProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorShortClientName)).BeginInit();
            this.ultraPanelTitle.ClientArea.SuspendLayout();
            this.ultraPanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIsDefault)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxIncassService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPlomba2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPointCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPlomba1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxInkassPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxClientName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSealPackageMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorBagsMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBankName)).BeginInit();
            this.PanelBagsAccounts.ClientArea.SuspendLayout();
            this.PanelBagsAccounts.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClientsAccounts)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBagsNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorIsUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelProperties
            // 
            this.PanelProperties.ClientArea.Controls.Add(this.ultraCheckEditorIsUnit);
            this.PanelProperties.ClientArea.Controls.Add(this.ultraTextEditorShortClientName);
            this.PanelProperties.ClientArea.Controls.Add(this.ultraLabelShortClientName);
            this.PanelProperties.ClientArea.Controls.Add(this.ultraPanelTitle);
            this.PanelProperties.ClientArea.Controls.Add(this.TextBoxOKPO);
            this.PanelProperties.ClientArea.Controls.Add(this.textPointCode);
            this.PanelProperties.ClientArea.Controls.Add(this.labelPointCode);
            this.PanelProperties.ClientArea.Controls.Add(this.TextBoxDebetAccountNumber);
            this.PanelProperties.ClientArea.Controls.Add(this.textBoxIncassService);
            this.PanelProperties.ClientArea.Controls.Add(this.textBoxPlomba2);
            this.PanelProperties.ClientArea.Controls.Add(this.textBoxPlomba1);
            this.PanelProperties.ClientArea.Controls.Add(this.textBoxInkassPoint);
            this.PanelProperties.ClientArea.Controls.Add(this.textBoxClientName);
            this.PanelProperties.ClientArea.Controls.Add(this.textBoxBankName);
            this.PanelProperties.ClientArea.Controls.Add(this.labelClientName);
            this.PanelProperties.ClientArea.Controls.Add(this.labelOKPO);
            this.PanelProperties.ClientArea.Controls.Add(this.labelIncassPoint);
            this.PanelProperties.ClientArea.Controls.Add(this.labelPlomba1);
            this.PanelProperties.ClientArea.Controls.Add(this.labelPlomba2);
            this.PanelProperties.ClientArea.Controls.Add(this.labelInkassService);
            this.PanelProperties.ClientArea.Controls.Add(this.labelDebetAccountNumber);
            this.PanelProperties.ClientArea.Controls.Add(this.labelBankName);
            this.PanelProperties.ClientArea.Controls.Add(this.labelInkassServiceProperty);
            this.PanelProperties.ClientArea.Controls.Add(this.ultraLabelClientProperty);
            this.PanelProperties.ClientArea.Controls.Add(this.labelBankProperty);
            this.PanelProperties.ClientArea.Controls.Add(this.labelContainerType);
            this.PanelProperties.ClientArea.Controls.Add(this.ultraCheckEditorBagsMode);
            this.PanelProperties.ClientArea.Controls.Add(this.ultraCheckEditorSealPackageMode);
            this.PanelProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelProperties.Location = new System.Drawing.Point(0, 0);
            this.PanelProperties.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.PanelProperties.Name = "PanelProperties";
            this.PanelProperties.Size = new System.Drawing.Size(666, 415);
            this.PanelProperties.TabIndex = 0;
            // 
            // ultraPanelTitle
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance1.BorderColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ultraPanelTitle.Appearance = appearance1;
            this.ultraPanelTitle.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraPanelTitle.ClientArea.Controls.Add(this.labelTitleDetail);
            this.ultraPanelTitle.ClientArea.Controls.Add(this.checkBoxIsDefault);
            this.ultraPanelTitle.ClientArea.Controls.Add(this.labelTitle);
            this.ultraPanelTitle.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanelTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraPanelTitle.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ultraPanelTitle.Name = "ultraPanelTitle";
            this.ultraPanelTitle.Size = new System.Drawing.Size(666, 51);
            this.ultraPanelTitle.TabIndex = 28;
            // 
            // labelTitleDetail
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.labelTitleDetail.Appearance = appearance2;
            this.labelTitleDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleDetail.Location = new System.Drawing.Point(73, 0);
            this.labelTitleDetail.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelTitleDetail.Name = "labelTitleDetail";
            this.labelTitleDetail.Size = new System.Drawing.Size(377, 47);
            this.labelTitleDetail.TabIndex = 14;
            // 
            // checkBoxIsDefault
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxIsDefault.Appearance = appearance3;
            this.checkBoxIsDefault.AutoSize = true;
            this.checkBoxIsDefault.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxIsDefault.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkBoxIsDefault.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBoxIsDefault.Location = new System.Drawing.Point(450, 0);
            this.checkBoxIsDefault.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkBoxIsDefault.Name = "checkBoxIsDefault";
            this.checkBoxIsDefault.Size = new System.Drawing.Size(113, 47);
            this.checkBoxIsDefault.TabIndex = 0;
            this.checkBoxIsDefault.TabStop = false;
            this.checkBoxIsDefault.Text = "По умолчанию";
            // 
            // labelTitle
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance4;
            this.labelTitle.AutoSize = true;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(10, 0);
            this.labelTitle.Size = new System.Drawing.Size(73, 47);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Клиент:";
            // 
            // ultraPanel3
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel3.Appearance = appearance5;
            this.ultraPanel3.ClientArea.Controls.Add(this.buttonSave);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel3.Location = new System.Drawing.Point(563, 0);
            this.ultraPanel3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(99, 47);
            this.ultraPanel3.TabIndex = 15;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonSave.Appearance = appearance6;
            this.buttonSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.buttonSave.Location = new System.Drawing.Point(8, 9);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.ShowFocusRect = false;
            this.buttonSave.Size = new System.Drawing.Size(83, 29);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "Сохранить";
            this.buttonSave.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_click);
            // 
            // labelBankProperty
            // 
            this.labelBankProperty.AutoSize = true;
            this.labelBankProperty.Location = new System.Drawing.Point(13, 61);
            this.labelBankProperty.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelBankProperty.Name = "labelBankProperty";
            this.labelBankProperty.Size = new System.Drawing.Size(111, 17);
            this.labelBankProperty.TabIndex = 0;
            this.labelBankProperty.Text = "Реквизиты банка";
            // 
            // labelBankName
            // 
            this.labelBankName.AutoSize = true;
            this.labelBankName.Location = new System.Drawing.Point(22, 89);
            this.labelBankName.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelBankName.Name = "labelBankName";
            this.labelBankName.Size = new System.Drawing.Size(141, 17);
            this.labelBankName.TabIndex = 10;
            this.labelBankName.Text = "Наименование банка:";
            // 
            // textBoxBankName
            // 
            this.textBoxBankName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBankName.Location = new System.Drawing.Point(252, 83);
            this.textBoxBankName.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.textBoxBankName.MaxLength = 80;
            this.textBoxBankName.Name = "textBoxBankName";
            this.textBoxBankName.Size = new System.Drawing.Size(407, 24);
            this.textBoxBankName.TabIndex = 0;
            // 
            // labelDebetAccountNumber
            // 
            this.labelDebetAccountNumber.AutoSize = true;
            this.labelDebetAccountNumber.Location = new System.Drawing.Point(22, 117);
            this.labelDebetAccountNumber.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelDebetAccountNumber.Name = "labelDebetAccountNumber";
            this.labelDebetAccountNumber.Size = new System.Drawing.Size(95, 17);
            this.labelDebetAccountNumber.TabIndex = 11;
            this.labelDebetAccountNumber.Text = "Дебет счет №:";
            // 
            // TextBoxDebetAccountNumber
            // 
            this.TextBoxDebetAccountNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxDebetAccountNumber.MaxLength = 29;
            this.TextBoxDebetAccountNumber.Location = new System.Drawing.Point(252, 115);
            this.TextBoxDebetAccountNumber.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.TextBoxDebetAccountNumber.Name = "TextBoxDebetAccountNumber";
            this.TextBoxDebetAccountNumber.Size = new System.Drawing.Size(407, 22);
            this.TextBoxDebetAccountNumber.TabIndex = 1;
            // 
            // ultraLabelClientProperty
            // 
            this.ultraLabelClientProperty.AutoSize = true;
            this.ultraLabelClientProperty.Location = new System.Drawing.Point(13, 151);
            this.ultraLabelClientProperty.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ultraLabelClientProperty.Name = "ultraLabelClientProperty";
            this.ultraLabelClientProperty.Size = new System.Drawing.Size(124, 17);
            this.ultraLabelClientProperty.TabIndex = 8;
            this.ultraLabelClientProperty.Text = "Реквизиты клиента";
            // 
            // labelClientName
            // 
            this.labelClientName.AutoSize = true;
            this.labelClientName.Location = new System.Drawing.Point(22, 208);
            this.labelClientName.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelClientName.Name = "labelClientName";
            this.labelClientName.Size = new System.Drawing.Size(155, 17);
            this.labelClientName.TabIndex = 17;
            this.labelClientName.Text = "Наименование клиента:";
            // 
            // textBoxClientName
            // 
            this.textBoxClientName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxClientName.Location = new System.Drawing.Point(252, 205);
            this.textBoxClientName.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.textBoxClientName.MaxLength = 80;
            this.textBoxClientName.Name = "textBoxClientName";
            this.textBoxClientName.Size = new System.Drawing.Size(407, 24);
            this.textBoxClientName.TabIndex = 3;
            // 
            // ultraTextEditorShortClientName
            // 
            this.ultraTextEditorShortClientName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorShortClientName.Location = new System.Drawing.Point(252, 175);
            this.ultraTextEditorShortClientName.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ultraTextEditorShortClientName.MaxLength = 50;
            this.ultraTextEditorShortClientName.Name = "ultraTextEditorShortClientName";
            this.ultraTextEditorShortClientName.Size = new System.Drawing.Size(407, 24);
            this.ultraTextEditorShortClientName.TabIndex = 2;
            // 
            // ultraLabelShortClientName
            // 
            this.ultraLabelShortClientName.AutoSize = true;
            this.ultraLabelShortClientName.Location = new System.Drawing.Point(22, 179);
            this.ultraLabelShortClientName.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ultraLabelShortClientName.Name = "ultraLabelShortClientName";
            this.ultraLabelShortClientName.Size = new System.Drawing.Size(206, 17);
            this.ultraLabelShortClientName.TabIndex = 30;
            this.ultraLabelShortClientName.Text = "Краткое наименование клиента:";
            // 
            // labelOKPO
            // 
            this.labelOKPO.AutoSize = true;
            this.labelOKPO.Location = new System.Drawing.Point(22, 237);
            this.labelOKPO.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelOKPO.Name = "labelOKPO";
            this.labelOKPO.Size = new System.Drawing.Size(115, 17);
            this.labelOKPO.TabIndex = 16;
            this.labelOKPO.Text = "ОКПО (ЕДРПОУ):";
            // 
            // TextBoxOKPO
            // 
            this.TextBoxOKPO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxOKPO.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.TextBoxOKPO.InputMask = "nnnnnnnnnn";
            this.TextBoxOKPO.Location = new System.Drawing.Point(252, 234);
            this.TextBoxOKPO.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.TextBoxOKPO.Name = "TextBoxOKPO";
            this.TextBoxOKPO.Size = new System.Drawing.Size(70, 22);
            this.TextBoxOKPO.MaximumSize = new System.Drawing.Size(148, 22);
            this.TextBoxOKPO.TabIndex = 4;
            // 
            // labelPointCode
            // 
            this.labelPointCode.AutoSize = true;
            this.labelPointCode.Location = new System.Drawing.Point(403, 239);
            this.labelPointCode.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelPointCode.Name = "labelPointCode";
            this.labelPointCode.Size = new System.Drawing.Size(130, 17);
            this.labelPointCode.TabIndex = 16;
            this.labelPointCode.Text = "Код точки инкассации:";
            // 
            // textPointCode
            // 
            this.textPointCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textPointCode.Location = new System.Drawing.Point(550, 234);
            this.textPointCode.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.textPointCode.MaxLength = 22;
            this.textPointCode.Name = "textPointCode";
            this.textPointCode.Size = new System.Drawing.Size(200, 22);
            this.textPointCode.MaximumSize = new System.Drawing.Size(227, 22);
            this.textPointCode.TabIndex = 5;
            // 
            // labelIncassPoint
            // 
            this.labelIncassPoint.AutoSize = true;
            this.labelIncassPoint.Location = new System.Drawing.Point(22, 261);
            this.labelIncassPoint.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelIncassPoint.Name = "labelIncassPoint";
            this.labelIncassPoint.Size = new System.Drawing.Size(160, 17);
            this.labelIncassPoint.TabIndex = 15;
            this.labelIncassPoint.Text = "Наименование и адрес \nточки инкассации:";
            // 
            // textBoxInkassPoint
            // 
            this.textBoxInkassPoint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInkassPoint.Location = new System.Drawing.Point(252, 263);
            this.textBoxInkassPoint.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.textBoxInkassPoint.MaxLength = 80;
            this.textBoxInkassPoint.Name = "textBoxInkassPoint";
            this.textBoxInkassPoint.Size = new System.Drawing.Size(407, 24);
            this.textBoxInkassPoint.TabIndex = 5;
            // 
            // textBoxPlomba2
            // 
            this.textBoxPlomba2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPlomba2.Location = new System.Drawing.Point(629, 293);
            this.textBoxPlomba2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.textBoxPlomba2.MaxLength = 14;
            this.textBoxPlomba2.Name = "textBoxPlomba2";
            this.textBoxPlomba2.Size = new System.Drawing.Size(30, 24);
            this.textBoxPlomba2.TabIndex = 7;
            // 
            // textBoxPlomba1
            // 
            this.textBoxPlomba1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPlomba1.Location = new System.Drawing.Point(252, 293);
            this.textBoxPlomba1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.textBoxPlomba1.MaxLength = 14;
            this.textBoxPlomba1.Name = "textBoxPlomba1";
            this.textBoxPlomba1.Size = new System.Drawing.Size(30, 24);
            this.textBoxPlomba1.MaximumSize = new System.Drawing.Size(150, 22);
            this.textBoxPlomba1.TabIndex = 6;
            // 
            // labelPlomba1
            // 
            this.labelPlomba1.AutoSize = true;
            this.labelPlomba1.Location = new System.Drawing.Point(22, 299);
            this.labelPlomba1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelPlomba1.Name = "labelPlomba1";
            this.labelPlomba1.Size = new System.Drawing.Size(102, 17);
            this.labelPlomba1.TabIndex = 14;
            this.labelPlomba1.Text = "Номер пломбы:";
            // 
            // labelPlomba2
            // 
            this.labelPlomba2.AutoSize = true;
            this.labelPlomba2.Location = new System.Drawing.Point(401, 299);
            this.labelPlomba2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelPlomba2.Name = "labelPlomba2";
            this.labelPlomba2.Size = new System.Drawing.Size(232, 17);
            this.labelPlomba2.TabIndex = 13;
            this.labelPlomba2.Text = "Номер 2-й пломбы (необязательно):";
            // 
            // labelInkassServiceProperty
            // 
            this.labelInkassServiceProperty.AutoSize = true;
            this.labelInkassServiceProperty.Location = new System.Drawing.Point(13, 330);
            this.labelInkassServiceProperty.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelInkassServiceProperty.Name = "labelInkassServiceProperty";
            this.labelInkassServiceProperty.Size = new System.Drawing.Size(198, 17);
            this.labelInkassServiceProperty.TabIndex = 9;
            this.labelInkassServiceProperty.Text = "Реквизиты службы инкассации";
            // 
            // labelInkassService
            // 
            this.labelInkassService.AutoSize = true;
            this.labelInkassService.Location = new System.Drawing.Point(22, 355);
            this.labelInkassService.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelInkassService.Name = "labelInkassService";
            this.labelInkassService.Size = new System.Drawing.Size(102, 17);
            this.labelInkassService.TabIndex = 12;
            this.labelInkassService.Text = "Наименование:";
            // 
            // textBoxIncassService
            // 
            this.textBoxIncassService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxIncassService.Location = new System.Drawing.Point(252, 350);
            this.textBoxIncassService.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.textBoxIncassService.MaxLength = 50;
            this.textBoxIncassService.Name = "textBoxIncassService";
            this.textBoxIncassService.Size = new System.Drawing.Size(407, 24);
            this.textBoxIncassService.TabIndex = 9;
            // 
            // labelContainerType
            // 
            this.labelContainerType.AutoSize = true;
            this.labelContainerType.Location = new System.Drawing.Point(22, 380);
            this.labelContainerType.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelContainerType.Name = "labelContainerType";
            this.labelContainerType.Size = new System.Drawing.Size(102, 17);
            this.labelContainerType.TabIndex = 12;
            this.labelContainerType.Text = "Тип контейнера для ценностей:";
            // 
            // ultraCheckEditorBagsMode
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorBagsMode.Appearance = appearance29;
            this.ultraCheckEditorBagsMode.AutoSize = true;
            this.ultraCheckEditorBagsMode.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorBagsMode.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorBagsMode.Location = new System.Drawing.Point(252, 380);
            this.ultraCheckEditorBagsMode.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ultraCheckEditorBagsMode.Name = "ultraCheckEditorBagsMode";
            this.ultraCheckEditorBagsMode.Size = new System.Drawing.Size(91, 20);
            this.ultraCheckEditorBagsMode.TabIndex = 31;
            this.ultraCheckEditorBagsMode.TabStop = false;
            this.ultraCheckEditorBagsMode.Text = "Сумки";
            if (Cache.IsBagsModeEnabled) this.ultraCheckEditorBagsMode.Visible = true; else this.ultraCheckEditorBagsMode.Visible = false;
            this.ultraCheckEditorBagsMode.CheckedChanged += new System.EventHandler(this.ultraCheckEditorBagsMode_CheckedChanged);
            // 
            // ultraCheckEditorSealPackageMode
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorSealPackageMode.Appearance = appearance29;
            this.ultraCheckEditorSealPackageMode.AutoSize = true;
            this.ultraCheckEditorSealPackageMode.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorSealPackageMode.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorSealPackageMode.Location = new System.Drawing.Point(400, 380);
            this.ultraCheckEditorSealPackageMode.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ultraCheckEditorSealPackageMode.Name = "ultraCheckEditorSealPackageMode";
            this.ultraCheckEditorSealPackageMode.Size = new System.Drawing.Size(91, 20);
            this.ultraCheckEditorSealPackageMode.TabIndex = 31;
            this.ultraCheckEditorSealPackageMode.TabStop = false;
            this.ultraCheckEditorSealPackageMode.Text = "Сейф-пакеты";
            if (Cache.IsSealPackageModeEnabled) this.ultraCheckEditorSealPackageMode.Visible = true; else this.ultraCheckEditorSealPackageMode.Visible = false;
            // 
            // PanelBagsAccounts
            // 
            this.PanelBagsAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelBagsAccounts.ClientArea.Controls.Add(this.ultraPanel2);
            this.PanelBagsAccounts.ClientArea.Controls.Add(this.ultraSplitter1);
            this.PanelBagsAccounts.ClientArea.Controls.Add(this.ultraPanel1);
            this.PanelBagsAccounts.Location = new System.Drawing.Point(13, 419);
            this.PanelBagsAccounts.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.PanelBagsAccounts.Name = "PanelBagsAccounts";
            this.PanelBagsAccounts.Size = new System.Drawing.Size(647, 125);
            this.PanelBagsAccounts.TabIndex = 2;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.dataGridViewClientsAccounts);
            this.ultraPanel2.ClientArea.Controls.Add(this.labelAccounts);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(119, 0);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ultraPanel2.MinimumSize = new System.Drawing.Size(525, 124);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(528, 125);
            this.ultraPanel2.TabIndex = 14;
            // 
            // dataGridViewClientsAccounts
            // 
            this.dataGridViewClientsAccounts.DisplayLayout.AddNewBox.Style = Infragistics.Win.UltraWinGrid.AddNewBoxStyle.Compact;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataGridViewClientsAccounts.DisplayLayout.Appearance = appearance7;
            this.dataGridViewClientsAccounts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.dataGridViewClientsAccounts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dataGridViewClientsAccounts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.dataGridViewClientsAccounts.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
            this.dataGridViewClientsAccounts.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.dataGridViewClientsAccounts.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dataGridViewClientsAccounts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.dataGridViewClientsAccounts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dataGridViewClientsAccounts.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.dataGridViewClientsAccounts.DisplayLayout.MaxColScrollRegions = 1;
            this.dataGridViewClientsAccounts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.FontData.BoldAsString = "True";
            this.dataGridViewClientsAccounts.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.dataGridViewClientsAccounts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.dataGridViewClientsAccounts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.dataGridViewClientsAccounts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.dataGridViewClientsAccounts.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dataGridViewClientsAccounts.DisplayLayout.Override.CellAppearance = appearance13;
            this.dataGridViewClientsAccounts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dataGridViewClientsAccounts.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.dataGridViewClientsAccounts.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.dataGridViewClientsAccounts.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.dataGridViewClientsAccounts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dataGridViewClientsAccounts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.dataGridViewClientsAccounts.DisplayLayout.Override.RowAppearance = appearance16;
            this.dataGridViewClientsAccounts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridViewClientsAccounts.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.dataGridViewClientsAccounts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dataGridViewClientsAccounts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dataGridViewClientsAccounts.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.dataGridViewClientsAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewClientsAccounts.Location = new System.Drawing.Point(0, 17);
            this.dataGridViewClientsAccounts.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.dataGridViewClientsAccounts.Name = "dataGridViewClientsAccounts";
            this.dataGridViewClientsAccounts.Size = new System.Drawing.Size(528, 108);
            this.dataGridViewClientsAccounts.TabIndex = 0;
            this.dataGridViewClientsAccounts.Text = "Реквизиты для зачисления";
            this.dataGridViewClientsAccounts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dataGridViewClientsAccounts_InitializeLayout);
            this.dataGridViewClientsAccounts.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dataGridViewClientsAccounts_CellChange);
            this.dataGridViewClientsAccounts.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.dataGridViewClientsAccounts_BeforeEnterEditMode);
            this.dataGridViewClientsAccounts.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.dataGridViewClientsAccounts_BeforeRowDeactivate);
            this.dataGridViewClientsAccounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewClientsAccounts_KeyDown);
            // 
            // labelAccounts
            // 
            this.labelAccounts.AutoSize = true;
            this.labelAccounts.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelAccounts.Location = new System.Drawing.Point(0, 0);
            this.labelAccounts.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelAccounts.Name = "labelAccounts";
            this.labelAccounts.Size = new System.Drawing.Size(528, 17);
            this.labelAccounts.TabIndex = 0;
            this.labelAccounts.Text = "Реквизиты для зачисления инкассации";
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraSplitter1.CollapseUIType = Infragistics.Win.Misc.CollapseUIType.None;
            this.ultraSplitter1.Location = new System.Drawing.Point(113, 0);
            this.ultraSplitter1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 98;
            this.ultraSplitter1.Size = new System.Drawing.Size(6, 125);
            this.ultraSplitter1.TabIndex = 4;
            this.ultraSplitter1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.dataGridViewBagsNumber);
            this.ultraPanel1.ClientArea.Controls.Add(this.labelBags);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ultraPanel1.MinimumSize = new System.Drawing.Size(105, 124);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(113, 125);
            this.ultraPanel1.TabIndex = 13;
            // 
            // dataGridViewBagsNumber
            // 
            this.dataGridViewBagsNumber.DisplayLayout.AddNewBox.Style = Infragistics.Win.UltraWinGrid.AddNewBoxStyle.Compact;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataGridViewBagsNumber.DisplayLayout.Appearance = appearance18;
            this.dataGridViewBagsNumber.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.dataGridViewBagsNumber.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dataGridViewBagsNumber.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.dataGridViewBagsNumber.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
            this.dataGridViewBagsNumber.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.dataGridViewBagsNumber.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dataGridViewBagsNumber.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.dataGridViewBagsNumber.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dataGridViewBagsNumber.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            this.dataGridViewBagsNumber.DisplayLayout.MaxColScrollRegions = 1;
            this.dataGridViewBagsNumber.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.FontData.BoldAsString = "True";
            this.dataGridViewBagsNumber.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.dataGridViewBagsNumber.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.dataGridViewBagsNumber.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.dataGridViewBagsNumber.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.dataGridViewBagsNumber.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.LightGray;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dataGridViewBagsNumber.DisplayLayout.Override.CellAppearance = appearance24;
            this.dataGridViewBagsNumber.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dataGridViewBagsNumber.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.dataGridViewBagsNumber.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlignAsString = "Left";
            this.dataGridViewBagsNumber.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.dataGridViewBagsNumber.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dataGridViewBagsNumber.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.dataGridViewBagsNumber.DisplayLayout.Override.RowAppearance = appearance27;
            this.dataGridViewBagsNumber.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridViewBagsNumber.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.dataGridViewBagsNumber.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dataGridViewBagsNumber.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dataGridViewBagsNumber.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.dataGridViewBagsNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewBagsNumber.Location = new System.Drawing.Point(0, 17);
            this.dataGridViewBagsNumber.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.dataGridViewBagsNumber.Name = "dataGridViewBagsNumber";
            this.dataGridViewBagsNumber.Size = new System.Drawing.Size(113, 108);
            this.dataGridViewBagsNumber.TabIndex = 0;
            this.dataGridViewBagsNumber.Text = "Номера сумок";
            this.dataGridViewBagsNumber.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dataGridViewBagsNumber_InitializeLayout);
            this.dataGridViewBagsNumber.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.dataGridViewBagsNumber_BeforeRowUpdate);
            this.dataGridViewBagsNumber.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.dataGridViewBagsNumber_BeforeEnterEditMode);
            this.dataGridViewBagsNumber.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.dataGridViewBagsNumber_BeforeExitEditMode);
            this.dataGridViewBagsNumber.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.dataGridViewBagsNumber_BeforeRowDeactivate);
            this.dataGridViewBagsNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewBagsNumber_KeyDown);
            this.dataGridViewBagsNumber.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dataGridViewBagsNumber_CellChange);
            // 
            // labelBags
            // 
            this.labelBags.AutoSize = true;
            this.labelBags.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelBags.Location = new System.Drawing.Point(0, 0);
            this.labelBags.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelBags.Name = "labelBags";
            this.labelBags.Size = new System.Drawing.Size(113, 17);
            this.labelBags.TabIndex = 0;
            this.labelBags.Text = "Сумки";
            // 
            // ultraCheckEditorIsUnit
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorIsUnit.Appearance = appearance29;
            this.ultraCheckEditorIsUnit.AutoSize = true;
            this.ultraCheckEditorIsUnit.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorIsUnit.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorIsUnit.Location = new System.Drawing.Point(252, 151);
            this.ultraCheckEditorIsUnit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ultraCheckEditorIsUnit.Name = "ultraCheckEditorIsUnit";
            this.ultraCheckEditorIsUnit.Size = new System.Drawing.Size(91, 20);
            this.ultraCheckEditorIsUnit.TabIndex = 31;
            this.ultraCheckEditorIsUnit.TabStop = false;
            this.ultraCheckEditorIsUnit.Text = "Отделение";
            this.ultraCheckEditorIsUnit.Visible = false;
            // 
            // Clients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelBagsAccounts);
            this.Controls.Add(this.PanelProperties);
            this.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.Name = "Clients";
            this.Size = new System.Drawing.Size(666, 555);
            this.Load += new System.EventHandler(this.Clients_Load);
            this.PanelProperties.ClientArea.ResumeLayout(false);
            this.PanelProperties.ClientArea.PerformLayout();
            this.PanelProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorShortClientName)).EndInit();
            this.ultraPanelTitle.ClientArea.ResumeLayout(false);
            this.ultraPanelTitle.ClientArea.PerformLayout();
            this.ultraPanelTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIsDefault)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxIncassService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPlomba2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPointCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPlomba1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxInkassPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxClientName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorBagsMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSealPackageMode)).EndInit();
            this.PanelBagsAccounts.ClientArea.ResumeLayout(false);
            this.PanelBagsAccounts.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClientsAccounts)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBagsNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorIsUnit)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Strips every character that is not a digit, '-' or '/' from the bag number being typed.
        /// If anything was removed, it shows a message and writes the cleaned text back to the
        /// cell.
        /// </summary>
        private void dataGridViewBagsNumber_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (dataGridViewBagsNumber.ActiveRow != null)
            {
                // Text is what the editor currently shows, including characters not yet committed
                // to the Bag.
                if (dataGridViewBagsNumber.ActiveRow.Cells["Number"].Text != null)
                {
                    // Cleaned copy of the text. The loop removes rejected characters from it while
                    // keeping i aligned with the new positions.
                    string bagNumber = dataGridViewBagsNumber.ActiveRow.Cells["Number"].Text;
                    bool hasWrongChars = false;
                    int i = 0;

                    // For example, with "a1b": 'a' at i 0 is removed, leaving "1b" and i back at
                    // 0. '1' passes and i becomes 1. 'b' at i 1 is removed, leaving "1".
                    foreach (Char ch in bagNumber)
                    {
                        // Tests one character at a time. The quantifier has no effect on a single
                        // character, and the six-character limit comes from MaxLength in the bag
                        // grid layout. Inside the class, the hyphen after the 0-9 range is taken
                        // as a literal.
                        if (!Regex.IsMatch(ch.ToString(), "[0-9-/]{1,6}"))
                        {
                            hasWrongChars = true;
                            // Removes the character at position i, keeping the text on both sides.
                            // If the text is a single character, the result is empty. For example,
                            // "12a/3" becomes "12/3".
                            bagNumber = (bagNumber.Length == 1) ? string.Empty : bagNumber.Substring(0, i) + ((bagNumber.Length > i + 1) ? bagNumber.Substring(i + 1, bagNumber.Length - (i + 1)) : "");
                            // Steps i back so that the i++ below leaves it on the character that
                            // moved into the removed slot. The foreach still walks the string as
                            // it was before the removal.
                            i--;
                        }
                        i++;
                    }

                    // The cell is written back only when something was removed, so valid typing is
                    // left alone.
                    if (hasWrongChars)
                    {
                        System.Windows.Forms.MessageBox.Show("Номер сумки должен содержать не более 6 символов, в качестве которых могу выступать цифры от «0» до «9», а также символы «/» и «–».", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Writes the cleaned text as the cell value, replacing what the user
                        // typed.
                        dataGridViewBagsNumber.ActiveRow.Cells["Number"].Value = bagNumber;
                    }
                }
            }
        }

        /// <summary>
        /// The bag grid can be edited only while the Bags checkbox is checked.
        /// </summary>
        private void ultraCheckEditorBagsMode_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on user clicks and also when the BagsMode binding in InitClientData sets
            // Checked. The grid's state then always follows the checkbox.
            dataGridViewBagsNumber.Enabled = ultraCheckEditorBagsMode.Checked;
        }
    }
}
