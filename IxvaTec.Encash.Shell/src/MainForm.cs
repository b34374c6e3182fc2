/*
 * Main window of the collection shell. When the form loads, it fetches the client for the id it
 * was given and copies user settings into the shared Cache. It then settles the client's bag and
 * seal-package modes and picks the customer logo. Menu items swap one docked screen at a time into
 * panelMain. Each screen is created on first use and kept in a field for reuse. A bag screen leads
 * to a control-input screen. The Settings screens lock the menu until they raise their back event.
 * Values returned from Reports are saved to settings and pushed into Cache.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using IxvaTec.Config;
using IxvaTec.WellKnownBusinessObjects;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.Facades;
using IxvaTec.Encash.Grapes;
using IxvaTec.Encash.Grapes.Directories;
using IxvaTec.Encash.Shell.Properties;
  
namespace IxvaTec.Encash.Shell
{
    public class MainForm : Form
    {
        /// <summary>
        /// Set once in the constructor and read only in MainForm_Load to look up the client.
        /// </summary>
        private readonly Guid _clientId;
        /// <summary>
        /// Used only during load, for the client lookup and the default currency code.
        /// </summary>
        private readonly DirectoryService _directoryService = new DirectoryService();
        
        private Client _curClient;

        private Client CurClient
        {
            get { return _curClient; }
            set { _curClient = value; }
        }

        /// <summary>
        /// Each of these setters writes through to the user settings and saves them immediately.
        /// </summary>
        private static short ReportSetting
        {
            // Reads the setting on every access, so comparisons in the Reports handler see the
            // latest saved value.
            get { return Settings.Default.ReportSetting; }
            set { Settings.Default.ReportSetting = value; Settings.Default.Save(); }
        }
        
        private static short BarCodeType
        {
            get { return Settings.Default.BarCodeType; }
            set { Settings.Default.BarCodeType = value; Settings.Default.Save(); }
        }

        private static bool CurRatesInBarCode
        {
            get { return Settings.Default.CurRatesInBarCode; }
            set { Settings.Default.CurRatesInBarCode = value; Settings.Default.Save(); }
        }

        /// <summary>
        /// Backed by the setting named AllowUserChangeBarCodeType.
        /// </summary>
        private static bool AllowUserChangeBarCode
        {
            get { return Settings.Default.AllowUserChangeBarCodeType; }
            set { Settings.Default.AllowUserChangeBarCodeType = value; Settings.Default.Save(); }
        }

        private static short PrinterType
        {
            get { return Settings.Default.PrinterType; }
            set { Settings.Default.PrinterType = value; Settings.Default.Save(); }
        }

        private static bool AllowUserChangePrinterType
        {
            get { return Settings.Default.AllowUserChangePrinterType; }
            set { Settings.Default.AllowUserChangePrinterType = value; Settings.Default.Save(); }
        }              

      

        #region Controls

        /// <summary>
        /// Return point used when History closes. While it is null, closing History empties the
        /// panel. It is reset to null by the close-bag handler and by the back handlers when no bag
        /// exists.
        /// </summary>
        private Control _previousControl = null;

        private MenuStrip menuStripMain;
        private ToolStripMenuItem ToolStripMenuItemBag;
        private Panel panelMain;
        private ToolStripMenuItem ToolStripMenuItemNewBagDefaultCurrency;
        private ToolStripMenuItem ToolStripMenuItemNewBagForeingCurrency;
        private ToolStripMenuItem ToolStripMenuItemHistory;        
        private ToolStripMenuItem ToolStripMenuItemDirectories;
        private ToolStripMenuItem ToolStripMenuItemHelp;
        private ToolStripMenuItem ToolStripMenuItemClient;        
        private ToolStripMenuItem ToolStripMenuItemCurrency;
        private ToolStripMenuItem ToolStripMenuItemReports;
        private ControlInput _controlDirControlInput = null;
        private Clients _controlDirClients = null;
        private Currency _controlDirCurrency = null;
        private Grapes.Directories.Reports _controlDirReports = null;
        private History _controlHistory = null;        
        /// <summary>
        /// Each screen field stays null until its menu item is first used. A null
        /// _controlDirBagFormation means no bag is being edited, and the back handlers and the New
        /// Bag items test for that.
        /// </summary>
        private BagFormation _controlDirBagFormation = null;        
       
        #endregion

        #region MainForm constructors

        /// <summary>
        /// Only stores the id; the client is not fetched until the Load event fires.
        /// </summary>
        public MainForm(Guid clientId)
        {
            _clientId = clientId;
            InitializeComponent();            
        }

        #endregion        

        /// <summary>
        /// Runs once, before the first screen is shown; later code reads these Cache values instead
        /// of Settings, except the report and printer values, which the Reports screen pushes
        /// again.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The mode checks below dereference Cache.Client, so this lookup has to return a
            // client.
            CurClient = _directoryService.GetClientByID(_clientId);

            Cache.Client = CurClient;
            // Cached once here and not refreshed later in this form.
            Cache.DefaultCurrencyNumericCode = _directoryService.GetDefaltCurrencyNumericCode();
            Cache.BarCodeType = Settings.Default.BarCodeType;
            Cache.IBANPrefix = Settings.Default.IBANPrefix;
            Cache.PrinterType = Settings.Default.PrinterType;
            Cache.AllowUserChangePrinterType = Settings.Default.AllowUserChangePrinterType;
            // Goes through the ReportSetting property, which reads the same Settings.Default
            // value.
            Cache.ReportStyle = ReportSetting;
            Cache.AllowDefaultCurrencyInCurrencyBag = Settings.Default.AllowDefaultCurrencyInCurrencyBag;            
            Cache.CurRatesInBarCode = Settings.Default.CurRatesInBarCode;
            Cache.IsBagsModeEnabled = Settings.Default.IsBagsModeEnabled;
            Cache.IsSealPackageModeEnabled = Settings.Default.IsSealPackageModeEnabled;
            Cache.BarCodeMode = Settings.Default.BarCodeMode;
         
            // Disabled modes are cleared first so that the two fallbacks below see the cleared
            // flags. Afterwards at least one of BagsMode and SealPackageMode is true, and when
            // both settings are off, SealPackageMode is the one set.
            if (!Cache.IsBagsModeEnabled)
                Cache.Client.BagsMode = false;

            if (!Cache.IsSealPackageModeEnabled)
                Cache.Client.SealPackageMode = false;

            // Example: bags enabled, seal disabled, client with both flags false. Seal stays
            // cleared, this line sets BagsMode, and the next check does not match.
            if (Cache.IsBagsModeEnabled && !Cache.Client.BagsMode && !Cache.Client.SealPackageMode)
                Cache.Client.BagsMode = true;

            // Example: both settings off and a client that had BagsMode true. Both flags are
            // cleared above, none is set by the line before, and this line turns SealPackageMode
            // on.
            if (!Cache.IsBagsModeEnabled && !Cache.Client.BagsMode && !Cache.Client.SealPackageMode)
                Cache.Client.SealPackageMode = true;

            
            // Only the listed customers get a logo; for Encash or any unlisted value, Cache.Logo
            // keeps whatever it already held.
            switch(Personalization.CurrentCustomer)
            {
                case Customers.Encash: break;
                case Customers.Evmeza: Cache.Logo = Resources.logo_evmeza; break;
                case Customers.USB: Cache.Logo = Resources.logo_usb; break;
                case Customers.Garnovel: Cache.Logo = Resources.logo_pib; break;
                case Customers.Zenlalia: Cache.Logo = Resources.logo_zenlalia; break;
                case Customers.TORVITO: Cache.Logo = Resources.logo_torvito; break;
                case Customers.Valbedex: Cache.Logo = Resources.logo_norvilia; break;
            }     
        }

        /// <summary>
        /// The panel holds a single control at a time. The one being replaced is remembered so that
        /// closing History can return to it; showing the same control again leaves that record
        /// unchanged.
        /// </summary>
        private void ShowControl(Control control)
        {
            // Trace: with BagFormation shown and History opened, Controls[0] is BagFormation,
            // which is neither the recorded control nor History, so it becomes _previousControl.
            // Reopening History while it is shown hits the third test and changes nothing.
            if (panelMain.Controls.Count > 0 && panelMain.Controls[0] != _previousControl && panelMain.Controls[0] != control)
                _previousControl = panelMain.Controls[0];

            // Clearing only detaches the controls; the instances kept in the fields below are
            // shown again later with their state intact.
            panelMain.Controls.Clear();
            // Every screen is given DockStyle.Fill when created, so the added control fills the
            // panel.
            panelMain.Controls.Add(control);            
        }

        private void ToolStripMenuItemClient_Click(object sender, EventArgs e)
        { 
            Cursor = Cursors.WaitCursor;

            // Created lazily and reused, so the JumpBack handler is attached only once.
            if (_controlDirClients == null)
            {
                _controlDirClients = new Clients(false);
                _controlDirClients.Dock = DockStyle.Fill;
                _controlDirClients.JumpBack += _controlDirClients_JumpBack;
            }
          
            ShowControl(_controlDirClients);
            // The Bag, History and Settings menus stay disabled until JumpBack re-enables them, so
            // this screen can only be left through its own back action.
            HideMenu(true);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns to the bag being edited if there is one; otherwise the panel is emptied and
        /// nothing is left for History to return to.
        /// </summary>
        void _controlDirClients_JumpBack(object sender, EventArgs e)
        {
            HideMenu(false);
            if (_controlDirBagFormation != null)
            {
                Cursor = Cursors.WaitCursor;
                ShowControl(_controlDirBagFormation);
                Cursor = Cursors.Default;
            }
            else
            {
                _previousControl = null;
                panelMain.Controls.Clear();
            }
        }

        /// <summary>
        /// Follows the Client item: created once, then the menu is locked until the screen's
        /// JumpBack.
        /// </summary>
        private void ToolStripMenuItemCurrency_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (_controlDirCurrency == null)
            {
                _controlDirCurrency = new Currency();
                _controlDirCurrency.Dock = DockStyle.Fill;
                _controlDirCurrency.JumpBack += _controlDirCurrency_JumpBack;
            }

            ShowControl(_controlDirCurrency);
            HideMenu(true);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same return rule as the Clients handler. The menu is re-enabled after the panel swap
        /// rather than before it.
        /// </summary>
        void _controlDirCurrency_JumpBack(object sender, EventArgs e)
        {
            if (_controlDirBagFormation != null)
            {
                Cursor = Cursors.WaitCursor;
                ShowControl(_controlDirBagFormation);
                Cursor = Cursors.Default;
            }
            else
            {
                _previousControl = null;
                panelMain.Controls.Clear();
            }

            HideMenu(false);
        }

        /// <summary>
        /// Uses the single _controlDirBagFormation field shared with the foreign-currency item.
        /// Only one bag of either kind can be open, and choosing either item while one exists shows
        /// the prompt.
        /// </summary>
        private void ToolStripMenuItemNewBagDefaultCurrency_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The flag is true for the default-currency item and false for the foreign-currency
            // one.
            if (_controlDirBagFormation == null)
            {
                _controlDirBagFormation = new BagFormation(true);
                _controlDirBagFormation.Dock = DockStyle.Fill;
                // DoControlInput moves on to the control-input screen. CloseBagFormation uses the
                // same handler as ControlInput's close, so closing from either screen discards the
                // bag.
                _controlDirBagFormation.DoControlInput += _controlDirBagFormation_DoControlInput;
                _controlDirBagFormation.CloseBagFormation += _controlDirControlInput_CloseInbag;
            }
            else
            {
                // On OK the current bag control is replaced by a fresh one and its edits are
                // dropped. On Cancel the existing bag is shown again unchanged.
                DialogResult dr = MessageBox.Show("На данный момент идет редактирование сумки. Закрыть и создать новую?", "Инкассация", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                switch(dr)
                {
                    case DialogResult.OK:
                        _controlDirBagFormation = new BagFormation(true);
                        _controlDirBagFormation.Dock = DockStyle.Fill;
                        _controlDirBagFormation.DoControlInput += _controlDirBagFormation_DoControlInput;
                        _controlDirBagFormation.CloseBagFormation += _controlDirControlInput_CloseInbag;
                        break;
                    case DialogResult.Cancel:
                        break;                      
                }
            }

            // Runs after either answer, so Cancel also brings the existing bag back onto the panel
            // in place of whatever was shown. The menu is not locked here.
            ShowControl(_controlDirBagFormation);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Raised by the current BagFormation. The back and close events of ControlInput are wired
        /// once, when it is first created.
        /// </summary>
        private void _controlDirBagFormation_DoControlInput(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // A single ControlInput instance serves every bag, so RefreshForm runs on each visit
            // to load the current bag's data.
            if (_controlDirControlInput == null)
            {
                _controlDirControlInput = new ControlInput();
                _controlDirControlInput.Dock = DockStyle.Fill;
                _controlDirControlInput.BackToBagFormation += _controlDirControlInput_BackToBagFormation;
                _controlDirControlInput.CloseInbag += _controlDirControlInput_CloseInbag; 
            }

            ShowControl(_controlDirControlInput);
            // Called after ShowControl, so the refresh happens with the control already in the
            // panel.
            _controlDirControlInput.RefreshForm();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles closing from both BagFormation and ControlInput. It drops the bag and the
        /// history return point, so later back actions show an empty panel.
        /// </summary>
        private void _controlDirControlInput_CloseInbag(object sender, EventArgs e)
        {            
            // The panel is emptied before the bag reference is dropped, so no screen that refers
            // to the discarded bag is left showing.
            panelMain.Controls.Clear();
            // With the field null, the next New Bag item creates a bag without prompting. The back
            // handlers take their empty-panel branch.
            _controlDirBagFormation = null;
            _previousControl = null;
        }

        private void _controlDirControlInput_BackToBagFormation(object sender, EventArgs e)
        { 
            // With no bag left, nothing happens and ControlInput stays on screen.
            if (_controlDirBagFormation != null)            
                ShowControl(_controlDirBagFormation);            
        }

        /// <summary>
        /// Same flow as the default-currency item. The only difference is the false flag passed to
        /// BagFormation.
        /// </summary>
        private void ToolStripMenuItemNewBagForeingCurrency_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (_controlDirBagFormation == null)
            {
                _controlDirBagFormation = new BagFormation(false);
                _controlDirBagFormation.Dock = DockStyle.Fill;
                _controlDirBagFormation.DoControlInput += _controlDirBagFormation_DoControlInput;
                _controlDirBagFormation.CloseBagFormation += _controlDirControlInput_CloseInbag;
            }
            else
            {
                DialogResult dr = MessageBox.Show("На данный момент идет редактирование сумки. Закрыть и создать новую?", "Инкассация", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                switch (dr)
                {
                    case DialogResult.OK:
                        _controlDirBagFormation = new BagFormation(false);
                        _controlDirBagFormation.Dock = DockStyle.Fill;
                        _controlDirBagFormation.DoControlInput += _controlDirBagFormation_DoControlInput;
                        _controlDirBagFormation.CloseBagFormation += _controlDirControlInput_CloseInbag;
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }    

            ShowControl(_controlDirBagFormation);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// History does not lock the menu, so it can be left through any menu item as well as
        /// through CloseHistory.
        /// </summary>
        private void ToolStripMenuItemHistory_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (_controlHistory == null)
            {
                // Wired once; later visits reuse the same History instance and handler.
                _controlHistory = new History(){Dock = DockStyle.Fill};                
                _controlHistory.CloseHistory += _controlHistory_CloseHistory;
            }

            ShowControl(_controlHistory);
            Cursor = Cursors.Default;
        }

        void _controlHistory_CloseHistory(object sender, EventArgs e)
        {            
            // Returns to whatever was shown before History opened, even if that bag has since been
            // replaced.
            if (_previousControl != null) ShowControl(_previousControl);
            else panelMain.Controls.Clear();
        }

      

        /// <summary>
        /// Modal; the main form waits until the About dialog is closed.
        /// </summary>
        private void ToolStripMenuItemHelp_Click(object sender, EventArgs e)
        {            
            new About().ShowDialog();
        }

        private void ToolStripMenuItemReports_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The saved settings are copied into Cache before Reports is created or shown, so it
            // starts from the stored values.
            Cache.ReportStyle = ReportSetting;
            // In this form, Cache.AllowUserChangeBarCode is filled only here and not at load, so
            // it holds the saved setting once Reports has been opened.
            Cache.BarCodeType = BarCodeType;
            Cache.AllowUserChangeBarCode = AllowUserChangeBarCode;
            Cache.PrinterType = PrinterType;
            Cache.AllowUserChangePrinterType = AllowUserChangePrinterType;
            

            if (_controlDirReports == null)
            {
                _controlDirReports = new Grapes.Directories.Reports();
                _controlDirReports.Dock = DockStyle.Fill;
                // This JumpBack passes three extra short values (report style, bar code type,
                // printer type), which the handler below receives.
                _controlDirReports.JumpBack += _controlDirReports_JumpBack;
            }

            ShowControl(_controlDirReports);
            HideMenu(true);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each value is written only when it differs, because every property setter saves Settings
        /// to disk at once. Cache is updated as well, so an open bag picks up the new values
        /// without a restart.
        /// </summary>
        void _controlDirReports_JumpBack(object sender, EventArgs e, short reportStyle, short barCodeType, short printerType) 
        {           
            // Example: saved bar code type 1 and returned 2. The setting is saved and Cache
            // updated. A returned 1 causes no write. When all three values change, Settings is
            // saved three times.
            if (BarCodeType != barCodeType)
            {
                BarCodeType = barCodeType;
                Cache.BarCodeType = barCodeType;
            }          

            if (printerType != PrinterType)
            {
                PrinterType = printerType;
                Cache.PrinterType = printerType;
            }          

            if (ReportSetting != reportStyle)
            {
                ReportSetting = reportStyle;
                Cache.ReportStyle = reportStyle;
            }

            // Same return rule as the other Settings screens. An open bag is shown again with the
            // updated Cache values.
            if (_controlDirBagFormation != null)
            {
                Cursor = Cursors.WaitCursor;
                ShowControl(_controlDirBagFormation);
                Cursor = Cursors.Default;
            }
            else
            {
                _previousControl = null;
                panelMain.Controls.Clear();
            }

            // Re-enables the menu locked when Reports was opened.
            HideMenu(false);
        }
     
        /// <summary>
        /// Items 0 to 2 are Bag, History and Settings, in the order they are added in
        /// InitializeComponent; Help at index 3 always stays enabled. Reordering the menu changes
        /// which items this toggles.
        /// </summary>
        public void HideMenu(bool hide)
        {
            // Disabling item 2 also closes off its Client, Currency and Reports entries, because a
            // disabled menu item does not open its drop-down.
            if (hide)
            {
                menuStripMain.Items[0].Enabled = false;
                menuStripMain.Items[1].Enabled = false;
                menuStripMain.Items[2].Enabled = false;
            }
            else
            {
                menuStripMain.Items[0].Enabled = true;
                menuStripMain.Items[1].Enabled = true;
                menuStripMain.Items[2].Enabled = true;
            }
        }
       
        

        #region Windows Form Designer generated code
        

        /// <summary>
        /// Designer container. Nothing is added to it in InitializeComponent, so it stays null and
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed cleanup happens when disposing is true. The base class then disposes
            // the child controls attached to the form at that moment.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItemBag = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemNewBagDefaultCurrency = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemNewBagForeingCurrency = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHistory = new System.Windows.Forms.ToolStripMenuItem();            
            this.ToolStripMenuItemDirectories = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemClient = new System.Windows.Forms.ToolStripMenuItem();            
            this.ToolStripMenuItemCurrency = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemReports = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMain = new System.Windows.Forms.Panel();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Font = new System.Drawing.Font("Tahoma", 9F);
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemBag,
            this.ToolStripMenuItemHistory,            
            this.ToolStripMenuItemDirectories,            
            this.ToolStripMenuItemHelp});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.menuStripMain.Size = new System.Drawing.Size(784, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStripMain";
            // 
            // ToolStripMenuItemBag
            // 
            this.ToolStripMenuItemBag.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemNewBagDefaultCurrency,
            this.ToolStripMenuItemNewBagForeingCurrency});
            this.ToolStripMenuItemBag.Name = "ToolStripMenuItemBag";
            this.ToolStripMenuItemBag.Size = new System.Drawing.Size(52, 18);
            this.ToolStripMenuItemBag.Text = "Сумка";
            // 
            // ToolStripMenuItemNewBagDefaultCurrency
            // 
            this.ToolStripMenuItemNewBagDefaultCurrency.Name = "ToolStripMenuItemNewBagDefaultCurrency";
            this.ToolStripMenuItemNewBagDefaultCurrency.Size = new System.Drawing.Size(162, 22);
            this.ToolStripMenuItemNewBagDefaultCurrency.Text = "Новая (гривна)";
            this.ToolStripMenuItemNewBagDefaultCurrency.Click += new System.EventHandler(this.ToolStripMenuItemNewBagDefaultCurrency_Click);
            // 
            // ToolStripMenuItemNewBagForeingCurrency
            // 
            this.ToolStripMenuItemNewBagForeingCurrency.Name = "ToolStripMenuItemNewBagForeingCurrency";
            this.ToolStripMenuItemNewBagForeingCurrency.Size = new System.Drawing.Size(162, 22);
            this.ToolStripMenuItemNewBagForeingCurrency.Text = "Новая (валюта)";
            this.ToolStripMenuItemNewBagForeingCurrency.Click += new System.EventHandler(this.ToolStripMenuItemNewBagForeingCurrency_Click);
            // 
            // ToolStripMenuItemHistory
            // 
            this.ToolStripMenuItemHistory.Name = "ToolStripMenuItemHistory";
            this.ToolStripMenuItemHistory.Size = new System.Drawing.Size(67, 18);
            this.ToolStripMenuItemHistory.Text = "История";
            this.ToolStripMenuItemHistory.Click += new System.EventHandler(this.ToolStripMenuItemHistory_Click);
            // 
            // ToolStripMenuItemDirectories
            // 
            this.ToolStripMenuItemDirectories.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemClient,            
            this.ToolStripMenuItemCurrency,
            this.ToolStripMenuItemReports});
            this.ToolStripMenuItemDirectories.Name = "ToolStripMenuItemDirectories";
            this.ToolStripMenuItemDirectories.Size = new System.Drawing.Size(79, 18);
            this.ToolStripMenuItemDirectories.Text = "Настройки";            
            // 
            // ToolStripMenuItemClient
            // 
            this.ToolStripMenuItemClient.Name = "ToolStripMenuItemClient";
            this.ToolStripMenuItemClient.Size = new System.Drawing.Size(117, 22);
            this.ToolStripMenuItemClient.Text = "Клиент";
            this.ToolStripMenuItemClient.Click += new System.EventHandler(this.ToolStripMenuItemClient_Click);
            // 
            // ToolStripMenuItemCurrency
            // 
            this.ToolStripMenuItemCurrency.Name = "ToolStripMenuItemCurrency";
            this.ToolStripMenuItemCurrency.Size = new System.Drawing.Size(117, 22);
            this.ToolStripMenuItemCurrency.Text = "Валюты";
            this.ToolStripMenuItemCurrency.Click += new System.EventHandler(this.ToolStripMenuItemCurrency_Click);
            // 
            // ToolStripMenuItemReports
            // 
            this.ToolStripMenuItemReports.Name = "ToolStripMenuItemReports";
            this.ToolStripMenuItemReports.Size = new System.Drawing.Size(117, 22);
            this.ToolStripMenuItemReports.Text = "Отчеты";
            this.ToolStripMenuItemReports.Click += new System.EventHandler(this.ToolStripMenuItemReports_Click);            
            // 
            // ToolStripMenuItemHelp
            // 
            this.ToolStripMenuItemHelp.Name = "ToolStripMenuItemHelp";
            this.ToolStripMenuItemHelp.Size = new System.Drawing.Size(94, 18);
            this.ToolStripMenuItemHelp.Text = "О программе";
            this.ToolStripMenuItemHelp.Click += new System.EventHandler(this.ToolStripMenuItemHelp_Click);
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 24);
            this.panelMain.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(784, 595);
            this.panelMain.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 619);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.menuStripMain);
            this.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Инкассация";
            this.Load += new System.EventHandler(this.MainForm_Load);            
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
