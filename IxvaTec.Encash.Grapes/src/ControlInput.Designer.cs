namespace IxvaTec.Encash.Grapes
{
    partial class ControlInput
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlInput));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ultraPanelTitle = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraButtonClose = new Infragistics.Win.Misc.UltraButton();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanelMain = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanelInput = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanelCurrencyBag = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGridCurrencyBag = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTextEditorCreator = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelCreator = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanelButtons = new Infragistics.Win.Misc.UltraPanel();
            this.ultraButtonPrintReport = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonBackToBagFormation = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanelBagNumber = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabelPlomba2Value = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPlomba1Value = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDateValue = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPlomba1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPlomba2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelBagNumber = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorBagNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraPanelPreview = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanelTitle.ClientArea.SuspendLayout();
            this.ultraPanelTitle.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanelMain.ClientArea.SuspendLayout();
            this.ultraPanelMain.SuspendLayout();
            this.ultraPanelInput.ClientArea.SuspendLayout();
            this.ultraPanelInput.SuspendLayout();
            this.ultraPanelCurrencyBag.ClientArea.SuspendLayout();
            this.ultraPanelCurrencyBag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridCurrencyBag)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorCreator)).BeginInit();
            this.ultraPanelButtons.ClientArea.SuspendLayout();
            this.ultraPanelButtons.SuspendLayout();
            this.ultraPanelBagNumber.ClientArea.SuspendLayout();
            this.ultraPanelBagNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorBagNumber)).BeginInit();
            this.ultraPanelPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanelTitle
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraPanelTitle.Appearance = appearance1;
            this.ultraPanelTitle.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanelTitle.ClientArea.Controls.Add(this.labelTitle);
            this.ultraPanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanelTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraPanelTitle.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelTitle.Name = "ultraPanelTitle";
            this.ultraPanelTitle.Size = new System.Drawing.Size(688, 41);
            this.ultraPanelTitle.TabIndex = 31;
            // 
            // ultraPanel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel2.Appearance = appearance2;
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraButtonClose);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel2.Location = new System.Drawing.Point(589, 0);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(99, 41);
            this.ultraPanel2.TabIndex = 16;
            // 
            // ultraButtonClose
            // 
            this.ultraButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraButtonClose.Appearance = appearance3;
            this.ultraButtonClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.ultraButtonClose.Location = new System.Drawing.Point(8, 8);
            this.ultraButtonClose.Margin = new System.Windows.Forms.Padding(2);
            this.ultraButtonClose.Name = "ultraButtonClose";
            this.ultraButtonClose.ShowFocusRect = false;
            this.ultraButtonClose.Size = new System.Drawing.Size(83, 26);
            this.ultraButtonClose.TabIndex = 11;
            this.ultraButtonClose.Text = "Закрыть";
            this.ultraButtonClose.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButtonClose.Click += new System.EventHandler(this.ultraButtonClose_Click);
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
            this.labelTitle.Margin = new System.Windows.Forms.Padding(2);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(10, 0);
            this.labelTitle.Size = new System.Drawing.Size(123, 41);
            this.labelTitle.TabIndex = 15;
            this.labelTitle.Text = "Контрольный ввод";
            // 
            // ultraPanelMain
            // 
            this.ultraPanelMain.ClientArea.Controls.Add(this.ultraPanelInput);
            this.ultraPanelMain.ClientArea.Controls.Add(this.ultraPanelPreview);
            this.ultraPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanelMain.Location = new System.Drawing.Point(0, 41);
            this.ultraPanelMain.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelMain.Name = "ultraPanelMain";
            this.ultraPanelMain.Size = new System.Drawing.Size(688, 473);
            this.ultraPanelMain.TabIndex = 32;
            // 
            // ultraPanelInput
            // 
            this.ultraPanelInput.ClientArea.Controls.Add(this.ultraPanelCurrencyBag);
            this.ultraPanelInput.ClientArea.Controls.Add(this.ultraPanelButtons);
            this.ultraPanelInput.ClientArea.Controls.Add(this.ultraPanelBagNumber);
            this.ultraPanelInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanelInput.Location = new System.Drawing.Point(0, 0);
            this.ultraPanelInput.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelInput.Name = "ultraPanelInput";
            this.ultraPanelInput.Size = new System.Drawing.Size(688, 473);
            this.ultraPanelInput.TabIndex = 0;
            // 
            // ultraPanelCurrencyBag
            // 
            this.ultraPanelCurrencyBag.ClientArea.Controls.Add(this.ultraGridCurrencyBag);
            this.ultraPanelCurrencyBag.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanelCurrencyBag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanelCurrencyBag.Location = new System.Drawing.Point(0, 74);
            this.ultraPanelCurrencyBag.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelCurrencyBag.Name = "ultraPanelCurrencyBag";
            this.ultraPanelCurrencyBag.Size = new System.Drawing.Size(688, 353);
            this.ultraPanelCurrencyBag.TabIndex = 2;
            // 
            // ultraGridCurrencyBag
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridCurrencyBag.DisplayLayout.Appearance = appearance5;
            this.ultraGridCurrencyBag.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGridCurrencyBag.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridCurrencyBag.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridCurrencyBag.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
            this.ultraGridCurrencyBag.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridCurrencyBag.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridCurrencyBag.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ultraGridCurrencyBag.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridCurrencyBag.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ultraGridCurrencyBag.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridCurrencyBag.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGridCurrencyBag.DisplayLayout.Override.ActiveCellBorderThickness = 0;
            this.ultraGridCurrencyBag.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGridCurrencyBag.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridCurrencyBag.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.LightGray;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridCurrencyBag.DisplayLayout.Override.CellAppearance = appearance11;
            this.ultraGridCurrencyBag.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridCurrencyBag.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridCurrencyBag.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.ultraGridCurrencyBag.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultraGridCurrencyBag.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridCurrencyBag.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridCurrencyBag.DisplayLayout.Override.RowAppearance = appearance14;
            this.ultraGridCurrencyBag.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridCurrencyBag.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridCurrencyBag.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridCurrencyBag.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridCurrencyBag.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ultraGridCurrencyBag.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridCurrencyBag.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridCurrencyBag.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGridCurrencyBag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridCurrencyBag.Location = new System.Drawing.Point(0, 0);
            this.ultraGridCurrencyBag.Margin = new System.Windows.Forms.Padding(2);
            this.ultraGridCurrencyBag.Name = "ultraGridCurrencyBag";
            this.ultraGridCurrencyBag.Size = new System.Drawing.Size(688, 311);
            this.ultraGridCurrencyBag.TabIndex = 0;
            this.ultraGridCurrencyBag.Text = "ultraGridCurrencyBag";
            this.ultraGridCurrencyBag.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridCurrencyBag_InitializeLayout);
            this.ultraGridCurrencyBag.AfterEnterEditMode += new System.EventHandler(this.ultraGridCurrencyBag_AfterEnterEditMode);
            this.ultraGridCurrencyBag.AfterExitEditMode += new System.EventHandler(this.ultraGridCurrencyBag_AfterExitEditMode);
            this.ultraGridCurrencyBag.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridCurrencyBag_CellChange);
            this.ultraGridCurrencyBag.Enter += new System.EventHandler(this.ultraGridCurrencyBag_Enter);
            this.ultraGridCurrencyBag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGridCurrencyBag_KeyDown);
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 311);
            this.ultraPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(688, 42);
            this.ultraPanel3.TabIndex = 2;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraTextEditorCreator);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabelCreator);
            this.ultraPanel1.Location = new System.Drawing.Point(8, 11);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(670, 21);
            this.ultraPanel1.TabIndex = 3;
            // 
            // ultraTextEditorCreator
            // 
            this.ultraTextEditorCreator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTextEditorCreator.Location = new System.Drawing.Point(104, 0);
            this.ultraTextEditorCreator.Margin = new System.Windows.Forms.Padding(2);
            this.ultraTextEditorCreator.MaxLength = 25;
            this.ultraTextEditorCreator.Name = "ultraTextEditorCreator";
            this.ultraTextEditorCreator.Size = new System.Drawing.Size(566, 21);
            this.ultraTextEditorCreator.TabIndex = 20;
            // 
            // ultraLabelCreator
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabelCreator.Appearance = appearance16;
            this.ultraLabelCreator.AutoSize = true;
            this.ultraLabelCreator.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabelCreator.Location = new System.Drawing.Point(0, 0);
            this.ultraLabelCreator.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabelCreator.Name = "ultraLabelCreator";
            this.ultraLabelCreator.Padding = new System.Drawing.Size(2, 0);
            this.ultraLabelCreator.Size = new System.Drawing.Size(104, 21);
            this.ultraLabelCreator.TabIndex = 19;
            this.ultraLabelCreator.Text = "Документ создал:";
            // 
            // ultraPanelButtons
            // 
            this.ultraPanelButtons.ClientArea.Controls.Add(this.ultraButtonPrintReport);
            this.ultraPanelButtons.ClientArea.Controls.Add(this.ultraButtonBackToBagFormation);
            this.ultraPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanelButtons.Location = new System.Drawing.Point(0, 427);
            this.ultraPanelButtons.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelButtons.Name = "ultraPanelButtons";
            this.ultraPanelButtons.Size = new System.Drawing.Size(688, 46);
            this.ultraPanelButtons.TabIndex = 1;
            // 
            // ultraButtonPrintReport
            // 
            this.ultraButtonPrintReport.Location = new System.Drawing.Point(132, 7);
            this.ultraButtonPrintReport.Margin = new System.Windows.Forms.Padding(2);
            this.ultraButtonPrintReport.Name = "ultraButtonPrintReport";
            this.ultraButtonPrintReport.ShowFocusRect = false;
            this.ultraButtonPrintReport.Size = new System.Drawing.Size(179, 32);
            this.ultraButtonPrintReport.TabIndex = 2;
            this.ultraButtonPrintReport.Text = "Сохранение и печать";
            this.ultraButtonPrintReport.Click += new System.EventHandler(this.ultraButtonPrintReport_Click);
            // 
            // ultraButtonBackToBagFormation
            // 
            appearance9.Image = resources.GetObject("appearance9.Image");
            this.ultraButtonBackToBagFormation.Appearance = appearance9;
            this.ultraButtonBackToBagFormation.Location = new System.Drawing.Point(8, 7);
            this.ultraButtonBackToBagFormation.Margin = new System.Windows.Forms.Padding(2);
            this.ultraButtonBackToBagFormation.Name = "ultraButtonBackToBagFormation";
            this.ultraButtonBackToBagFormation.Padding = new System.Drawing.Size(10, 0);
            this.ultraButtonBackToBagFormation.ShowFocusRect = false;
            this.ultraButtonBackToBagFormation.Size = new System.Drawing.Size(120, 32);
            this.ultraButtonBackToBagFormation.TabIndex = 1;
            this.ultraButtonBackToBagFormation.Text = "Назад";
            this.ultraButtonBackToBagFormation.Click += new System.EventHandler(this.ultraButtonBackToBagFormation_Click);
            // 
            // ultraPanelBagNumber
            // 
            this.ultraPanelBagNumber.ClientArea.Controls.Add(this.ultraLabelPlomba2Value);
            this.ultraPanelBagNumber.ClientArea.Controls.Add(this.ultraLabelPlomba1Value);
            this.ultraPanelBagNumber.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanelBagNumber.ClientArea.Controls.Add(this.ultraLabelDateValue);
            this.ultraPanelBagNumber.ClientArea.Controls.Add(this.ultraLabelDate);
            this.ultraPanelBagNumber.ClientArea.Controls.Add(this.ultraLabelPlomba1);
            this.ultraPanelBagNumber.ClientArea.Controls.Add(this.ultraLabelPlomba2);
            this.ultraPanelBagNumber.ClientArea.Controls.Add(this.ultraLabelBagNumber);
            this.ultraPanelBagNumber.ClientArea.Controls.Add(this.ultraTextEditorBagNumber);
            this.ultraPanelBagNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanelBagNumber.Location = new System.Drawing.Point(0, 0);
            this.ultraPanelBagNumber.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelBagNumber.Name = "ultraPanelBagNumber";
            this.ultraPanelBagNumber.Size = new System.Drawing.Size(688, 74);
            this.ultraPanelBagNumber.TabIndex = 0;
            // 
            // ultraLabelPlomba2Value
            // 
            this.ultraLabelPlomba2Value.AutoSize = true;
            this.ultraLabelPlomba2Value.Location = new System.Drawing.Point(373, 41);
            this.ultraLabelPlomba2Value.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabelPlomba2Value.Name = "ultraLabelPlomba2Value";
            this.ultraLabelPlomba2Value.Size = new System.Drawing.Size(29, 14);
            this.ultraLabelPlomba2Value.TabIndex = 26;
            this.ultraLabelPlomba2Value.Text = "2222";
            // 
            // ultraLabelPlomba1Value
            // 
            this.ultraLabelPlomba1Value.AutoSize = true;
            this.ultraLabelPlomba1Value.Location = new System.Drawing.Point(373, 17);
            this.ultraLabelPlomba1Value.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabelPlomba1Value.Name = "ultraLabelPlomba1Value";
            this.ultraLabelPlomba1Value.Size = new System.Drawing.Size(29, 14);
            this.ultraLabelPlomba1Value.TabIndex = 25;
            this.ultraLabelPlomba1Value.Text = "1111";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(366, 39);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(108, 19);
            this.ultraLabel1.TabIndex = 24;
            // 
            // ultraLabelDateValue
            // 
            this.ultraLabelDateValue.AutoSize = true;
            this.ultraLabelDateValue.Location = new System.Drawing.Point(108, 17);
            this.ultraLabelDateValue.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabelDateValue.Name = "ultraLabelDateValue";
            this.ultraLabelDateValue.Size = new System.Drawing.Size(61, 14);
            this.ultraLabelDateValue.TabIndex = 23;
            this.ultraLabelDateValue.Text = "02.12.2012";
            // 
            // ultraLabelDate
            // 
            this.ultraLabelDate.Location = new System.Drawing.Point(8, 17);
            this.ultraLabelDate.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabelDate.Name = "ultraLabelDate";
            this.ultraLabelDate.Size = new System.Drawing.Size(102, 19);
            this.ultraLabelDate.TabIndex = 20;
            this.ultraLabelDate.Text = "Дата инкассации:";
            // 
            // ultraLabelPlomba1
            // 
            this.ultraLabelPlomba1.Location = new System.Drawing.Point(260, 17);
            this.ultraLabelPlomba1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabelPlomba1.Name = "ultraLabelPlomba1";
            this.ultraLabelPlomba1.Size = new System.Drawing.Size(94, 19);
            this.ultraLabelPlomba1.TabIndex = 21;
            this.ultraLabelPlomba1.Text = "Номер пломбы:";
            // 
            // ultraLabelPlomba2
            // 
            this.ultraLabelPlomba2.Location = new System.Drawing.Point(260, 41);
            this.ultraLabelPlomba2.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabelPlomba2.Name = "ultraLabelPlomba2";
            this.ultraLabelPlomba2.Size = new System.Drawing.Size(115, 19);
            this.ultraLabelPlomba2.TabIndex = 22;
            this.ultraLabelPlomba2.Text = "Номер 2-й пломбы:";
            // 
            // ultraLabelBagNumber
            // 
            this.ultraLabelBagNumber.AutoSize = true;
            this.ultraLabelBagNumber.Location = new System.Drawing.Point(8, 41);
            this.ultraLabelBagNumber.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabelBagNumber.Name = "ultraLabelBagNumber";
            this.ultraLabelBagNumber.Size = new System.Drawing.Size(77, 14);
            this.ultraLabelBagNumber.TabIndex = 19;
            if (Cache.Client.BagsMode && Cache.Client.SealPackageMode) this.ultraLabelBagNumber.Text = "Номер сумки/\nсейфпакета:";
            if (Cache.Client.BagsMode && !Cache.Client.SealPackageMode) this.ultraLabelBagNumber.Text = "Номер сумки:";
            if (!Cache.Client.BagsMode && Cache.Client.SealPackageMode) this.ultraLabelBagNumber.Text = "Номер \nсейфпакета:";
            // 
            // ultraTextEditorBagNumber
            // 
            appearance17.BorderColor = System.Drawing.Color.Red;
            this.ultraTextEditorBagNumber.Appearance = appearance17;
            this.ultraTextEditorBagNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.ultraTextEditorBagNumber.Location = new System.Drawing.Point(106, 37);
            this.ultraTextEditorBagNumber.Margin = new System.Windows.Forms.Padding(2);
            this.ultraTextEditorBagNumber.MaxLength = 20;
            this.ultraTextEditorBagNumber.Name = "ultraTextEditorBagNumber";
            this.ultraTextEditorBagNumber.Size = new System.Drawing.Size(108, 21);
            this.ultraTextEditorBagNumber.TabIndex = 18;
            this.ultraTextEditorBagNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditorBagNumber_KeyUp);
            // 
            // ultraPanelPreview
            // 
            this.ultraPanelPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanelPreview.Location = new System.Drawing.Point(688, 0);
            this.ultraPanelPreview.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelPreview.Name = "ultraPanelPreview";
            this.ultraPanelPreview.Size = new System.Drawing.Size(0, 473);
            this.ultraPanelPreview.TabIndex = 1;
            // 
            // ControlInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanelMain);
            this.Controls.Add(this.ultraPanelTitle);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlInput";
            this.Size = new System.Drawing.Size(688, 514);
            this.Load += new System.EventHandler(this.ControlInput_Load);
            this.ultraPanelTitle.ClientArea.ResumeLayout(false);
            this.ultraPanelTitle.ClientArea.PerformLayout();
            this.ultraPanelTitle.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanelMain.ClientArea.ResumeLayout(false);
            this.ultraPanelMain.ResumeLayout(false);
            this.ultraPanelInput.ClientArea.ResumeLayout(false);
            this.ultraPanelInput.ResumeLayout(false);
            this.ultraPanelCurrencyBag.ClientArea.ResumeLayout(false);
            this.ultraPanelCurrencyBag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridCurrencyBag)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorCreator)).EndInit();
            this.ultraPanelButtons.ClientArea.ResumeLayout(false);
            this.ultraPanelButtons.ResumeLayout(false);
            this.ultraPanelBagNumber.ClientArea.ResumeLayout(false);
            this.ultraPanelBagNumber.ClientArea.PerformLayout();
            this.ultraPanelBagNumber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorBagNumber)).EndInit();
            this.ultraPanelPreview.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanelTitle;
        private Infragistics.Win.Misc.UltraPanel ultraPanelMain;
        private Infragistics.Win.Misc.UltraPanel ultraPanelPreview;
        private Infragistics.Win.Misc.UltraPanel ultraPanelInput;
        private Infragistics.Win.Misc.UltraPanel ultraPanelCurrencyBag;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridCurrencyBag;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorCreator;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCreator;
        private Infragistics.Win.Misc.UltraPanel ultraPanelButtons;
        private Infragistics.Win.Misc.UltraButton ultraButtonPrintReport;
        private Infragistics.Win.Misc.UltraButton ultraButtonBackToBagFormation;
        private Infragistics.Win.Misc.UltraPanel ultraPanelBagNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorBagNumber;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraLabel ultraLabelBagNumber;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraButton ultraButtonClose;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPlomba1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPlomba2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDateValue;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPlomba2Value;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPlomba1Value;
    }
}
