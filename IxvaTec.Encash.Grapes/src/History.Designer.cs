using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;

namespace IxvaTec.Encash.Grapes
{
    partial class History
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.ultraPanelMain = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanelRight = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGridHistory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanelGridInfo = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabelSumValue = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSelectedValue = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabelSum = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSelected = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanelParameters = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonBeginFormation = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckEditorIsCurrency = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorIsDefaultCurrency = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCalendarComboTo = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraCalendarComboFrom = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabelFrom = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanelTitle = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.buttonclose = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonViewDoc = new Infragistics.Win.Misc.UltraButton();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanelMain.ClientArea.SuspendLayout();
            this.ultraPanelMain.SuspendLayout();
            this.ultraPanelBottom.ClientArea.SuspendLayout();
            this.ultraPanelBottom.SuspendLayout();
            this.ultraPanelRight.ClientArea.SuspendLayout();
            this.ultraPanelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridHistory)).BeginInit();
            this.ultraPanelGridInfo.ClientArea.SuspendLayout();
            this.ultraPanelGridInfo.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanelParameters.ClientArea.SuspendLayout();
            this.ultraPanelParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorIsCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorIsDefaultCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboFrom)).BeginInit();
            this.ultraPanelTitle.ClientArea.SuspendLayout();
            this.ultraPanelTitle.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanelMain
            // 
            this.ultraPanelMain.ClientArea.Controls.Add(this.ultraPanelBottom);
            this.ultraPanelMain.ClientArea.Controls.Add(this.ultraPanelTitle);
            this.ultraPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanelMain.Location = new System.Drawing.Point(0, 0);
            this.ultraPanelMain.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelMain.Name = "ultraPanelMain";
            this.ultraPanelMain.Size = new System.Drawing.Size(791, 492);
            this.ultraPanelMain.TabIndex = 0;
            // 
            // ultraPanelBottom
            // 
            this.ultraPanelBottom.ClientArea.Controls.Add(this.ultraPanelRight);
            this.ultraPanelBottom.ClientArea.Controls.Add(this.ultraSplitter);
            this.ultraPanelBottom.ClientArea.Controls.Add(this.ultraPanelParameters);
            this.ultraPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanelBottom.Location = new System.Drawing.Point(0, 41);
            this.ultraPanelBottom.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelBottom.Name = "ultraPanelBottom";
            this.ultraPanelBottom.Size = new System.Drawing.Size(791, 451);
            this.ultraPanelBottom.TabIndex = 32;
            // 
            // ultraPanelRight
            // 
            this.ultraPanelRight.ClientArea.Controls.Add(this.ultraGridHistory);
            this.ultraPanelRight.ClientArea.Controls.Add(this.ultraPanelGridInfo);
            this.ultraPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanelRight.Location = new System.Drawing.Point(180, 0);
            this.ultraPanelRight.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelRight.Name = "ultraPanelRight";
            this.ultraPanelRight.Size = new System.Drawing.Size(611, 451);
            this.ultraPanelRight.TabIndex = 1;
            // 
            // ultraGridHistory
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridHistory.DisplayLayout.Appearance = appearance1;
            this.ultraGridHistory.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridHistory.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridHistory.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
            this.ultraGridHistory.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridHistory.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridHistory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridHistory.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridHistory.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridHistory.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridHistory.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.FontData.BoldAsString = "True";
            this.ultraGridHistory.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultraGridHistory.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridHistory.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGridHistory.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridHistory.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.LightGray;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridHistory.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultraGridHistory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridHistory.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridHistory.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ultraGridHistory.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultraGridHistory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridHistory.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridHistory.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultraGridHistory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridHistory.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultraGridHistory.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGridHistory.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridHistory.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGridHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridHistory.Location = new System.Drawing.Point(0, 0);
            this.ultraGridHistory.Margin = new System.Windows.Forms.Padding(2);
            this.ultraGridHistory.Name = "ultraGridHistory";
            this.ultraGridHistory.Size = new System.Drawing.Size(611, 399);
            this.ultraGridHistory.TabIndex = 0;
            this.ultraGridHistory.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridHistory_InitializeLayout);
            this.ultraGridHistory.DoubleClick += new System.EventHandler(this.ultraGridHistory_DoubleClick);
            // 
            // ultraPanelGridInfo
            // 
            this.ultraPanelGridInfo.ClientArea.Controls.Add(this.ultraLabelSumValue);
            this.ultraPanelGridInfo.ClientArea.Controls.Add(this.ultraLabelSelectedValue);
            this.ultraPanelGridInfo.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanelGridInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanelGridInfo.Location = new System.Drawing.Point(0, 399);
            this.ultraPanelGridInfo.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelGridInfo.Name = "ultraPanelGridInfo";
            this.ultraPanelGridInfo.Size = new System.Drawing.Size(611, 52);
            this.ultraPanelGridInfo.TabIndex = 1;
            // 
            // ultraLabelSumValue
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabelSumValue.Appearance = appearance12;
            this.ultraLabelSumValue.AutoSize = true;
            this.ultraLabelSumValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelSumValue.Location = new System.Drawing.Point(263, 24);
            this.ultraLabelSumValue.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabelSumValue.Name = "ultraLabelSumValue";
            this.ultraLabelSumValue.Padding = new System.Drawing.Size(5, 5);
            this.ultraLabelSumValue.Size = new System.Drawing.Size(348, 24);
            this.ultraLabelSumValue.TabIndex = 3;
            this.ultraLabelSumValue.Text = "0.00";
            // 
            // ultraLabelSelectedValue
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabelSelectedValue.Appearance = appearance13;
            this.ultraLabelSelectedValue.AutoSize = true;
            this.ultraLabelSelectedValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelSelectedValue.Location = new System.Drawing.Point(263, 0);
            this.ultraLabelSelectedValue.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabelSelectedValue.Name = "ultraLabelSelectedValue";
            this.ultraLabelSelectedValue.Padding = new System.Drawing.Size(5, 5);
            this.ultraLabelSelectedValue.Size = new System.Drawing.Size(348, 24);
            this.ultraLabelSelectedValue.TabIndex = 2;
            this.ultraLabelSelectedValue.Text = "0";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabelSum);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabelSelected);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(263, 52);
            this.ultraPanel3.TabIndex = 2;
            // 
            // ultraLabelSum
            // 
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabelSum.Appearance = appearance14;
            this.ultraLabelSum.AutoSize = true;
            this.ultraLabelSum.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelSum.Location = new System.Drawing.Point(0, 24);
            this.ultraLabelSum.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabelSum.Name = "ultraLabelSum";
            this.ultraLabelSum.Padding = new System.Drawing.Size(5, 5);
            this.ultraLabelSum.Size = new System.Drawing.Size(263, 24);
            this.ultraLabelSum.TabIndex = 1;
            this.ultraLabelSum.Text = "На сумму:";
            // 
            // ultraLabelSelected
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabelSelected.Appearance = appearance15;
            this.ultraLabelSelected.AutoSize = true;
            this.ultraLabelSelected.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelSelected.Location = new System.Drawing.Point(0, 0);
            this.ultraLabelSelected.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabelSelected.Name = "ultraLabelSelected";
            this.ultraLabelSelected.Padding = new System.Drawing.Size(5, 5);
            this.ultraLabelSelected.Size = new System.Drawing.Size(263, 24);
            this.ultraLabelSelected.TabIndex = 0;
            this.ultraLabelSelected.Text = "Всего выбрано сумок:";
            // 
            // ultraSplitter
            // 
            this.ultraSplitter.Location = new System.Drawing.Point(176, 0);
            this.ultraSplitter.Margin = new System.Windows.Forms.Padding(2);
            this.ultraSplitter.MinExtra = 176;
            this.ultraSplitter.Name = "ultraSplitter";
            this.ultraSplitter.RestoreExtent = 0;
            this.ultraSplitter.Size = new System.Drawing.Size(4, 451);
            this.ultraSplitter.TabIndex = 2;
            // 
            // ultraPanelParameters
            // 
            this.ultraPanelParameters.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanelParameters.ClientArea.Controls.Add(this.ultraButtonBeginFormation);
            this.ultraPanelParameters.ClientArea.Controls.Add(this.ultraCheckEditorIsCurrency);
            this.ultraPanelParameters.ClientArea.Controls.Add(this.ultraCheckEditorIsDefaultCurrency);
            this.ultraPanelParameters.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanelParameters.ClientArea.Controls.Add(this.ultraCalendarComboTo);
            this.ultraPanelParameters.ClientArea.Controls.Add(this.ultraCalendarComboFrom);
            this.ultraPanelParameters.ClientArea.Controls.Add(this.ultraLabelFrom);
            this.ultraPanelParameters.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanelParameters.Location = new System.Drawing.Point(0, 0);
            this.ultraPanelParameters.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelParameters.MaximumSize = new System.Drawing.Size(176, 900);
            this.ultraPanelParameters.Name = "ultraPanelParameters";
            this.ultraPanelParameters.Size = new System.Drawing.Size(176, 451);
            this.ultraPanelParameters.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(62, 34);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(10, 14);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "с";
            // 
            // ultraButtonBeginFormation
            // 
            this.ultraButtonBeginFormation.Location = new System.Drawing.Point(11, 145);
            this.ultraButtonBeginFormation.Margin = new System.Windows.Forms.Padding(2);
            this.ultraButtonBeginFormation.Name = "ultraButtonBeginFormation";
            this.ultraButtonBeginFormation.ShowFocusRect = false;
            this.ultraButtonBeginFormation.Size = new System.Drawing.Size(155, 32);
            this.ultraButtonBeginFormation.TabIndex = 4;
            this.ultraButtonBeginFormation.Text = "Поиск";
            this.ultraButtonBeginFormation.Click += new System.EventHandler(this.ultraButtonBeginFormation_Click);
            // 
            // ultraCheckEditorIsCurrency
            // 
            this.ultraCheckEditorIsCurrency.AutoSize = true;
            this.ultraCheckEditorIsCurrency.Location = new System.Drawing.Point(11, 114);
            this.ultraCheckEditorIsCurrency.Margin = new System.Windows.Forms.Padding(2);
            this.ultraCheckEditorIsCurrency.Name = "ultraCheckEditorIsCurrency";
            this.ultraCheckEditorIsCurrency.Size = new System.Drawing.Size(61, 17);
            this.ultraCheckEditorIsCurrency.TabIndex = 3;
            this.ultraCheckEditorIsCurrency.Text = "Валюта";
            // 
            // ultraCheckEditorIsDefaultCurrency
            // 
            this.ultraCheckEditorIsDefaultCurrency.AutoSize = true;
            this.ultraCheckEditorIsDefaultCurrency.Location = new System.Drawing.Point(11, 93);
            this.ultraCheckEditorIsDefaultCurrency.Margin = new System.Windows.Forms.Padding(2);
            this.ultraCheckEditorIsDefaultCurrency.Name = "ultraCheckEditorIsDefaultCurrency";
            this.ultraCheckEditorIsDefaultCurrency.Size = new System.Drawing.Size(59, 17);
            this.ultraCheckEditorIsDefaultCurrency.TabIndex = 2;
            this.ultraCheckEditorIsDefaultCurrency.Text = "Гривна";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(55, 59);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(17, 14);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "по";
            // 
            // ultraCalendarComboTo
            // 
            this.ultraCalendarComboTo.AllowNull = false;
            dateButton1.Caption = "Сегодня";
            this.ultraCalendarComboTo.DateButtons.Add(dateButton1);
            this.ultraCalendarComboTo.Location = new System.Drawing.Point(76, 56);
            this.ultraCalendarComboTo.Margin = new System.Windows.Forms.Padding(2);
            this.ultraCalendarComboTo.Name = "ultraCalendarComboTo";
            this.ultraCalendarComboTo.NonAutoSizeHeight = 25;
            this.ultraCalendarComboTo.Size = new System.Drawing.Size(91, 21);
            this.ultraCalendarComboTo.TabIndex = 1;
            this.ultraCalendarComboTo.Value = new System.DateTime(2011, 11, 13, 0, 0, 0, 0);
            // 
            // ultraCalendarComboFrom
            // 
            this.ultraCalendarComboFrom.AllowNull = false;
            dateButton2.Caption = "Сегодня";
            this.ultraCalendarComboFrom.DateButtons.Add(dateButton2);
            this.ultraCalendarComboFrom.Location = new System.Drawing.Point(76, 31);
            this.ultraCalendarComboFrom.Margin = new System.Windows.Forms.Padding(2);
            this.ultraCalendarComboFrom.Name = "ultraCalendarComboFrom";
            this.ultraCalendarComboFrom.NonAutoSizeHeight = 25;
            this.ultraCalendarComboFrom.Size = new System.Drawing.Size(91, 21);
            this.ultraCalendarComboFrom.TabIndex = 0;
            this.ultraCalendarComboFrom.Value = new System.DateTime(2011, 11, 13, 0, 0, 0, 0);
            // 
            // ultraLabelFrom
            // 
            this.ultraLabelFrom.AutoSize = true;
            this.ultraLabelFrom.Location = new System.Drawing.Point(11, 13);
            this.ultraLabelFrom.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabelFrom.Name = "ultraLabelFrom";
            this.ultraLabelFrom.Size = new System.Drawing.Size(112, 14);
            this.ultraLabelFrom.TabIndex = 2;
            this.ultraLabelFrom.Text = "Период инкассации:";
            // 
            // ultraPanelTitle
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ultraPanelTitle.Appearance = appearance16;
            this.ultraPanelTitle.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraPanelTitle.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanelTitle.ClientArea.Controls.Add(this.labelTitle);
            this.ultraPanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanelTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraPanelTitle.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelTitle.Name = "ultraPanelTitle";
            this.ultraPanelTitle.Size = new System.Drawing.Size(791, 41);
            this.ultraPanelTitle.TabIndex = 31;
            // 
            // ultraPanel1
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel1.Appearance = appearance17;
            this.ultraPanel1.ClientArea.Controls.Add(this.buttonclose);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonViewDoc);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel1.Location = new System.Drawing.Point(547, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(240, 37);
            this.ultraPanel1.TabIndex = 17;
            // 
            // buttonclose
            // 
            this.buttonclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonclose.Appearance = appearance18;
            this.buttonclose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.buttonclose.Location = new System.Drawing.Point(149, 6);
            this.buttonclose.Margin = new System.Windows.Forms.Padding(2);
            this.buttonclose.Name = "buttonclose";
            this.buttonclose.ShowFocusRect = false;
            this.buttonclose.Size = new System.Drawing.Size(83, 26);
            this.buttonclose.TabIndex = 11;
            this.buttonclose.Text = "Закрыть";
            this.buttonclose.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonclose.Click += new System.EventHandler(this.buttonclose_Click);
            // 
            // ultraButtonViewDoc
            // 
            this.ultraButtonViewDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraButtonViewDoc.Appearance = appearance19;
            this.ultraButtonViewDoc.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.ultraButtonViewDoc.Location = new System.Drawing.Point(4, 6);
            this.ultraButtonViewDoc.Margin = new System.Windows.Forms.Padding(2);
            this.ultraButtonViewDoc.Name = "ultraButtonViewDoc";
            this.ultraButtonViewDoc.ShowFocusRect = false;
            this.ultraButtonViewDoc.Size = new System.Drawing.Size(141, 26);
            this.ultraButtonViewDoc.TabIndex = 5;
            this.ultraButtonViewDoc.Text = "Просмотр документа";
            this.ultraButtonViewDoc.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButtonViewDoc.Click += new System.EventHandler(this.ultraButtonViewDoc_Click);
            // 
            // labelTitle
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance20;
            this.labelTitle.AutoSize = true;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(2);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(10, 0);
            this.labelTitle.Size = new System.Drawing.Size(133, 37);
            this.labelTitle.TabIndex = 13;
            this.labelTitle.Text = "История инкассации";
            // 
            // History
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanelMain);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "History";
            this.Size = new System.Drawing.Size(791, 492);
            this.Load += new System.EventHandler(this.History_Load);
            this.ultraPanelMain.ClientArea.ResumeLayout(false);
            this.ultraPanelMain.ResumeLayout(false);
            this.ultraPanelBottom.ClientArea.ResumeLayout(false);
            this.ultraPanelBottom.ResumeLayout(false);
            this.ultraPanelRight.ClientArea.ResumeLayout(false);
            this.ultraPanelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridHistory)).EndInit();
            this.ultraPanelGridInfo.ClientArea.ResumeLayout(false);
            this.ultraPanelGridInfo.ClientArea.PerformLayout();
            this.ultraPanelGridInfo.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanelParameters.ClientArea.ResumeLayout(false);
            this.ultraPanelParameters.ClientArea.PerformLayout();
            this.ultraPanelParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorIsCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorIsDefaultCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboFrom)).EndInit();
            this.ultraPanelTitle.ClientArea.ResumeLayout(false);
            this.ultraPanelTitle.ClientArea.PerformLayout();
            this.ultraPanelTitle.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel ultraPanelMain;
        private Infragistics.Win.Misc.UltraPanel ultraPanelBottom;
        private Infragistics.Win.Misc.UltraPanel ultraPanelRight;
        private Infragistics.Win.Misc.UltraPanel ultraPanelTitle;
        private Infragistics.Win.Misc.UltraPanel ultraPanelGridInfo;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridHistory;
        private Infragistics.Win.Misc.UltraButton ultraButtonViewDoc;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSumValue;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSelectedValue;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSum;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSelected;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter;
        private Infragistics.Win.Misc.UltraPanel ultraPanelParameters;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarComboTo;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarComboFrom;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFrom;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraButton ultraButtonBeginFormation;
        private UltraCheckEditor ultraCheckEditorIsCurrency;
        private UltraCheckEditor ultraCheckEditorIsDefaultCurrency;
        private UltraLabel ultraLabel1;
        private UltraPanel ultraPanel1;
        private UltraButton buttonclose;
        private UltraPanel ultraPanel3;
        private UltraLabel ultraLabel2;
    }
}
