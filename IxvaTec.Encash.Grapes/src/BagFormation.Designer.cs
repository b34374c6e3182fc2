using System.Collections.Generic;
using System.Linq;

namespace IxvaTec.Encash.Grapes
{
	partial class BagFormation
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			this.components = new System.ComponentModel.Container();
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
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BagFormation));
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			this.ultraPanelTitle = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraButtonClose = new Infragistics.Win.Misc.UltraButton();
			this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanelMain = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanelLeftPart = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanelInBag = new Infragistics.Win.Misc.UltraPanel();
			this.ultraSplitterBatch = new Infragistics.Win.Misc.UltraSplitter();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraGridInBag = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraPanelCutInfo = new Infragistics.Win.Misc.UltraPanel();
			this.ultraGridBatch = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabelBatchDesc = new Infragistics.Win.Misc.UltraLabel();
			this.ultraSplitterNominal = new Infragistics.Win.Misc.UltraSplitter();
			this.ultraPanelNominal = new Infragistics.Win.Misc.UltraPanel();
			this.ultraGridNominal = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraPanelBottomButtons = new Infragistics.Win.Misc.UltraPanel();
			this.ultraButtonControlInput = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonDeleteLine = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonBatchCreate = new Infragistics.Win.Misc.UltraButton();
			this.ultraPanelTopData = new Infragistics.Win.Misc.UltraPanel();
			this.ultraTextEditorContainerNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraTextEditorPlomba2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTextEditorPlomba1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraCalendarComboInkassDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.ultraComboEditorBagNumber = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabelInkassDate = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelBagNumber = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelPlomba1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelPlomba2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanelRates = new Infragistics.Win.Misc.UltraPanel();
			this.ultraGridRates = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraGridBagLayoutManager1 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
			this.labelBagNumberChoice = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanelTitle.ClientArea.SuspendLayout();
			this.ultraPanelTitle.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.ultraPanelMain.ClientArea.SuspendLayout();
			this.ultraPanelMain.SuspendLayout();
			this.ultraPanelLeftPart.ClientArea.SuspendLayout();
			this.ultraPanelLeftPart.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.ultraPanelInBag.ClientArea.SuspendLayout();
			this.ultraPanelInBag.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridInBag)).BeginInit();
			this.ultraPanelCutInfo.ClientArea.SuspendLayout();
			this.ultraPanelCutInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridBatch)).BeginInit();
			this.ultraPanel6.ClientArea.SuspendLayout();
			this.ultraPanel6.SuspendLayout();
			this.ultraPanelNominal.ClientArea.SuspendLayout();
			this.ultraPanelNominal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridNominal)).BeginInit();
			this.ultraPanelBottomButtons.ClientArea.SuspendLayout();
			this.ultraPanelBottomButtons.SuspendLayout();
			this.ultraPanelTopData.ClientArea.SuspendLayout();
			this.ultraPanelTopData.SuspendLayout();
			this.ultraPanel5.ClientArea.SuspendLayout();
			this.ultraPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorPlomba2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorPlomba1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboInkassDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorContainerNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorBagNumber)).BeginInit();
			this.ultraPanelRates.ClientArea.SuspendLayout();
			this.ultraPanelRates.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridRates)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraPanelTitle
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.ultraPanelTitle.Appearance = appearance1;
			this.ultraPanelTitle.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			// 
			// ultraPanelTitle.ClientArea
			// 
			this.ultraPanelTitle.ClientArea.Controls.Add(this.ultraPanel4);
			this.ultraPanelTitle.ClientArea.Controls.Add(this.labelTitle);
			this.ultraPanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanelTitle.Location = new System.Drawing.Point(0, 0);
			this.ultraPanelTitle.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanelTitle.Name = "ultraPanelTitle";
			this.ultraPanelTitle.Size = new System.Drawing.Size(688, 41);
			this.ultraPanelTitle.TabIndex = 30;
			// 
			// ultraPanel4
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.ultraPanel4.Appearance = appearance2;
			// 
			// ultraPanel4.ClientArea
			// 
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraButtonClose);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanel4.Location = new System.Drawing.Point(586, 0);
			this.ultraPanel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(99, 37);
			this.ultraPanel4.TabIndex = 17;
			// 
			// ultraButtonClose
			// 
			this.ultraButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraButtonClose.Appearance = appearance3;
			this.ultraButtonClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
			this.ultraButtonClose.Location = new System.Drawing.Point(8, 6);
			this.ultraButtonClose.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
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
			this.labelTitle.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Padding = new System.Drawing.Size(10, 0);
			this.labelTitle.Size = new System.Drawing.Size(270, 37);
			this.labelTitle.TabIndex = 14;
			this.labelTitle.Text = "Формирование сопроводительного документа";
			// 
			// ultraPanel3
			// 
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(0, 473);
			this.ultraPanel3.TabIndex = 1;
			// 
			// ultraPanelMain.ClientArea
			// 
			this.ultraPanelMain.ClientArea.Controls.Add(this.ultraPanelLeftPart);
			this.ultraPanelMain.ClientArea.Controls.Add(this.ultraPanel3);
			this.ultraPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanelMain.Location = new System.Drawing.Point(0, 41);
			this.ultraPanelMain.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanelMain.Name = "ultraPanelMain";
			this.ultraPanelMain.Size = new System.Drawing.Size(688, 473);
			this.ultraPanelMain.TabIndex = 31;
			// 
			// ultraPanelLeftPart.ClientArea
			// 
			this.ultraPanelLeftPart.ClientArea.Controls.Add(this.ultraPanel1);
			this.ultraPanelLeftPart.ClientArea.Controls.Add(this.ultraPanelBottomButtons);
			this.ultraPanelLeftPart.ClientArea.Controls.Add(this.ultraPanelTopData);
			this.ultraPanelLeftPart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanelLeftPart.Location = new System.Drawing.Point(0, 0);
			this.ultraPanelLeftPart.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanelLeftPart.Name = "ultraPanelLeftPart";
			this.ultraPanelLeftPart.Size = new System.Drawing.Size(688, 473);
			this.ultraPanelLeftPart.TabIndex = 2;
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanelInBag);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 74);
			this.ultraPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(688, 353);
			this.ultraPanel1.TabIndex = 13;
			// 
			// ultraPanelInBag.ClientArea
			// 
			this.ultraPanelInBag.ClientArea.Controls.Add(this.ultraSplitterBatch);
			this.ultraPanelInBag.ClientArea.Controls.Add(this.ultraPanel2);
			this.ultraPanelInBag.ClientArea.Controls.Add(this.ultraPanelCutInfo);
			this.ultraPanelInBag.ClientArea.Controls.Add(this.ultraSplitterNominal);
			this.ultraPanelInBag.ClientArea.Controls.Add(this.ultraPanelNominal);
			this.ultraPanelInBag.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanelInBag.Location = new System.Drawing.Point(0, 0);
			this.ultraPanelInBag.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanelInBag.Name = "ultraPanelInBag";
			this.ultraPanelInBag.Size = new System.Drawing.Size(688, 353);
			this.ultraPanelInBag.TabIndex = 12;
			// 
			// ultraSplitterBatch
			// 
			this.ultraSplitterBatch.BackColor = System.Drawing.SystemColors.Control;
			this.ultraSplitterBatch.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraSplitterBatch.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraSplitterBatch.Location = new System.Drawing.Point(0, 255);
			this.ultraSplitterBatch.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraSplitterBatch.Name = "ultraSplitterBatch";
			this.ultraSplitterBatch.RestoreExtent = 109;
			this.ultraSplitterBatch.Size = new System.Drawing.Size(481, 5);
			this.ultraSplitterBatch.TabIndex = 15;
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraGridInBag);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(481, 260);
			this.ultraPanel2.TabIndex = 14;
			// 
			// ultraGridInBag
			// 
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraGridInBag.DisplayLayout.Appearance = appearance5;
			this.ultraGridInBag.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ultraGridInBag.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGridInBag.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridInBag.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
			this.ultraGridInBag.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
			appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGridInBag.DisplayLayout.GroupByBox.Appearance = appearance6;
			appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridInBag.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
			this.ultraGridInBag.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance8.BackColor2 = System.Drawing.SystemColors.Control;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridInBag.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
			this.ultraGridInBag.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGridInBag.DisplayLayout.MaxRowScrollRegions = 1;
			this.ultraGridInBag.DisplayLayout.Override.ActiveCellBorderThickness = 0;
			appearance9.FontData.BoldAsString = "True";
			this.ultraGridInBag.DisplayLayout.Override.ActiveRowAppearance = appearance9;
			this.ultraGridInBag.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraGridInBag.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			this.ultraGridInBag.DisplayLayout.Override.CardAreaAppearance = appearance10;
			appearance11.BorderColor = System.Drawing.Color.Gainsboro;
			appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGridInBag.DisplayLayout.Override.CellAppearance = appearance11;
			this.ultraGridInBag.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGridInBag.DisplayLayout.Override.CellPadding = 0;
			appearance12.BackColor = System.Drawing.SystemColors.Control;
			appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance12.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGridInBag.DisplayLayout.Override.GroupByRowAppearance = appearance12;
			appearance13.TextHAlignAsString = "Left";
			this.ultraGridInBag.DisplayLayout.Override.HeaderAppearance = appearance13;
			this.ultraGridInBag.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance14.BackColor = System.Drawing.SystemColors.Window;
			appearance14.BorderColor = System.Drawing.Color.Silver;
			this.ultraGridInBag.DisplayLayout.Override.RowAppearance = appearance14;
			this.ultraGridInBag.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraGridInBag.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
			this.ultraGridInBag.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraGridInBag.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGridInBag.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGridInBag.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGridInBag.Location = new System.Drawing.Point(0, 0);
			this.ultraGridInBag.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraGridInBag.Name = "ultraGridInBag";
			this.ultraGridInBag.Size = new System.Drawing.Size(481, 260);
			this.ultraGridInBag.TabIndex = 5;
			this.ultraGridInBag.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridInBag_InitializeLayout);
			this.ultraGridInBag.AfterRowActivate += new System.EventHandler(this.ultraGridInBag_AfterRowActivate);
			this.ultraGridInBag.Enter += new System.EventHandler(this.ultraGridInBag_Enter);
			// 
			// ultraPanelCutInfo.ClientArea
			// 
			this.ultraPanelCutInfo.ClientArea.Controls.Add(this.ultraGridBatch);
			this.ultraPanelCutInfo.ClientArea.Controls.Add(this.ultraPanel6);
			this.ultraPanelCutInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraPanelCutInfo.Location = new System.Drawing.Point(0, 260);
			this.ultraPanelCutInfo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanelCutInfo.Name = "ultraPanelCutInfo";
			this.ultraPanelCutInfo.Size = new System.Drawing.Size(481, 93);
			this.ultraPanelCutInfo.TabIndex = 13;
			// 
			// ultraGridBatch
			// 
			appearance16.BackColor = System.Drawing.SystemColors.Window;
			appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraGridBatch.DisplayLayout.Appearance = appearance16;
			this.ultraGridBatch.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ultraGridBatch.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGridBatch.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridBatch.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
			this.ultraGridBatch.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
			appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance17.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGridBatch.DisplayLayout.GroupByBox.Appearance = appearance17;
			appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridBatch.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
			this.ultraGridBatch.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance19.BackColor2 = System.Drawing.SystemColors.Control;
			appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridBatch.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
			this.ultraGridBatch.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGridBatch.DisplayLayout.MaxRowScrollRegions = 1;
			this.ultraGridBatch.DisplayLayout.Override.ActiveCellBorderThickness = 0;
			this.ultraGridBatch.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraGridBatch.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance20.BackColor = System.Drawing.SystemColors.Window;
			this.ultraGridBatch.DisplayLayout.Override.CardAreaAppearance = appearance20;
			appearance21.BorderColor = System.Drawing.Color.Gainsboro;
			appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGridBatch.DisplayLayout.Override.CellAppearance = appearance21;
			this.ultraGridBatch.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraGridBatch.DisplayLayout.Override.CellPadding = 0;
			appearance22.BackColor = System.Drawing.SystemColors.Control;
			appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance22.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGridBatch.DisplayLayout.Override.GroupByRowAppearance = appearance22;
			appearance23.TextHAlignAsString = "Left";
			this.ultraGridBatch.DisplayLayout.Override.HeaderAppearance = appearance23;
			this.ultraGridBatch.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance24.BackColor = System.Drawing.SystemColors.Window;
			appearance24.BorderColor = System.Drawing.Color.Silver;
			this.ultraGridBatch.DisplayLayout.Override.RowAppearance = appearance24;
			this.ultraGridBatch.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraGridBatch.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
			this.ultraGridBatch.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraGridBatch.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGridBatch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGridBatch.Location = new System.Drawing.Point(180, 0);
			this.ultraGridBatch.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraGridBatch.Name = "ultraGridBatch";
			this.ultraGridBatch.Size = new System.Drawing.Size(301, 93);
			this.ultraGridBatch.TabIndex = 8;
			this.ultraGridBatch.Text = "ultraGrid1";
			this.ultraGridBatch.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridBatch_AfterCellUpdate);
			this.ultraGridBatch.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridBatch_InitializeLayout);
			this.ultraGridBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGridBatch_KeyDown);
			this.ultraGridBatch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ultraGridBatch_PreviewKeyDown);
			// 
			// ultraPanel6.ClientArea
			// 
			this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabelBatchDesc);
			this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel6.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanel6.Name = "ultraPanel6";
			this.ultraPanel6.Size = new System.Drawing.Size(150, 93);
			this.ultraPanel6.TabIndex = 1;
			// 
			// ultraLabelBatchDesc
			// 
			this.ultraLabelBatchDesc.Anchor = System.Windows.Forms.AnchorStyles.Top;
			appearance26.ForeColor = System.Drawing.Color.DimGray;
			this.ultraLabelBatchDesc.Appearance = appearance26;
			this.ultraLabelBatchDesc.Location = new System.Drawing.Point(5, 15);
			this.ultraLabelBatchDesc.Name = "ultraLabelBatchDesc";
			this.ultraLabelBatchDesc.Size = new System.Drawing.Size(137, 57);
			this.ultraLabelBatchDesc.TabIndex = 12;
			this.ultraLabelBatchDesc.Text = "Введите суммы для зачисления на другой расчетный счет или СКО";
			// 
			// ultraSplitterNominal
			// 
			this.ultraSplitterNominal.BackColor = System.Drawing.SystemColors.Control;
			this.ultraSplitterNominal.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraSplitterNominal.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraSplitterNominal.Location = new System.Drawing.Point(481, 0);
			this.ultraSplitterNominal.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraSplitterNominal.Name = "ultraSplitterNominal";
			this.ultraSplitterNominal.RestoreExtent = 2147483647;
			this.ultraSplitterNominal.Size = new System.Drawing.Size(4, 353);
			this.ultraSplitterNominal.TabIndex = 6;
			// 
			// ultraPanelNominal.ClientArea
			// 
			this.ultraPanelNominal.ClientArea.Controls.Add(this.ultraGridNominal);
			this.ultraPanelNominal.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanelNominal.Location = new System.Drawing.Point(485, 0);
			this.ultraPanelNominal.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanelNominal.Name = "ultraPanelNominal";
			this.ultraPanelNominal.Size = new System.Drawing.Size(203, 353);
			this.ultraPanelNominal.TabIndex = 5;
			// 
			// ultraGridNominal
			// 
			appearance27.BackColor = System.Drawing.SystemColors.Window;
			appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraGridNominal.DisplayLayout.Appearance = appearance27;
			this.ultraGridNominal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ultraGridNominal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGridNominal.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridNominal.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
			this.ultraGridNominal.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
			appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance28.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGridNominal.DisplayLayout.GroupByBox.Appearance = appearance28;
			appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridNominal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
			this.ultraGridNominal.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance30.BackColor2 = System.Drawing.SystemColors.Control;
			appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridNominal.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
			this.ultraGridNominal.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGridNominal.DisplayLayout.MaxRowScrollRegions = 1;
			this.ultraGridNominal.DisplayLayout.Override.ActiveCellBorderThickness = 0;
			this.ultraGridNominal.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraGridNominal.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance31.BackColor = System.Drawing.SystemColors.Window;
			this.ultraGridNominal.DisplayLayout.Override.CardAreaAppearance = appearance31;
			appearance32.BorderColor = System.Drawing.Color.Gainsboro;
			appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGridNominal.DisplayLayout.Override.CellAppearance = appearance32;
			this.ultraGridNominal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraGridNominal.DisplayLayout.Override.CellPadding = 0;
			appearance33.BackColor = System.Drawing.SystemColors.Control;
			appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance33.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGridNominal.DisplayLayout.Override.GroupByRowAppearance = appearance33;
			appearance34.TextHAlignAsString = "Left";
			this.ultraGridNominal.DisplayLayout.Override.HeaderAppearance = appearance34;
			this.ultraGridNominal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance35.BackColor = System.Drawing.SystemColors.Window;
			appearance35.BorderColor = System.Drawing.Color.Silver;
			this.ultraGridNominal.DisplayLayout.Override.RowAppearance = appearance35;
			this.ultraGridNominal.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraGridNominal.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
			this.ultraGridNominal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraGridNominal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGridNominal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGridNominal.Location = new System.Drawing.Point(0, 0);
			this.ultraGridNominal.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraGridNominal.Name = "ultraGridNominal";
			this.ultraGridNominal.Size = new System.Drawing.Size(203, 353);
			this.ultraGridNominal.TabIndex = 6;
			this.ultraGridNominal.Text = "ultraGrid2";
			this.ultraGridNominal.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridNominal_AfterCellUpdate);
			this.ultraGridNominal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridNominal_InitializeLayout);
			this.ultraGridNominal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGridNominal_KeyDown);
			// 
			// ultraPanelBottomButtons.ClientArea
			// 
			this.ultraPanelBottomButtons.ClientArea.Controls.Add(this.ultraButtonControlInput);
			this.ultraPanelBottomButtons.ClientArea.Controls.Add(this.ultraButtonDeleteLine);
			this.ultraPanelBottomButtons.ClientArea.Controls.Add(this.ultraButtonBatchCreate);
			this.ultraPanelBottomButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraPanelBottomButtons.Location = new System.Drawing.Point(0, 427);
			this.ultraPanelBottomButtons.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanelBottomButtons.Name = "ultraPanelBottomButtons";
			this.ultraPanelBottomButtons.Size = new System.Drawing.Size(688, 46);
			this.ultraPanelBottomButtons.TabIndex = 11;
			// 
			// ultraButtonControlInput
			// 
			this.ultraButtonControlInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance37.Image = resources.GetObject("appearance37.Image");
			appearance37.ImageHAlign = Infragistics.Win.HAlign.Right;
			this.ultraButtonControlInput.Appearance = appearance37;
			this.ultraButtonControlInput.Location = new System.Drawing.Point(513, 7);
			this.ultraButtonControlInput.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraButtonControlInput.Name = "ultraButtonControlInput";
			this.ultraButtonControlInput.Padding = new System.Drawing.Size(10, 0);
			this.ultraButtonControlInput.ShowFocusRect = false;
			this.ultraButtonControlInput.Size = new System.Drawing.Size(167, 32);
			this.ultraButtonControlInput.TabIndex = 11;
			this.ultraButtonControlInput.Text = "Контрольный ввод";
			this.ultraButtonControlInput.Click += new System.EventHandler(this.ultraButtonControlInput_Click);
			// 
			// ultraButtonDeleteLine
			// 
			this.ultraButtonDeleteLine.Enabled = false;
			this.ultraButtonDeleteLine.Location = new System.Drawing.Point(132, 7);
			this.ultraButtonDeleteLine.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraButtonDeleteLine.Name = "ultraButtonDeleteLine";
			this.ultraButtonDeleteLine.ShowFocusRect = false;
			this.ultraButtonDeleteLine.Size = new System.Drawing.Size(120, 32);
			this.ultraButtonDeleteLine.TabIndex = 10;
			this.ultraButtonDeleteLine.Text = "Удалить строку";
			this.ultraButtonDeleteLine.Click += new System.EventHandler(this.ultraButtonDeleteLine_Click);
			// 
			// ultraButtonBatchCreate
			// 
			this.ultraButtonBatchCreate.Location = new System.Drawing.Point(8, 7);
			this.ultraButtonBatchCreate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraButtonBatchCreate.Name = "ultraButtonBatchCreate";
			this.ultraButtonBatchCreate.ShowFocusRect = false;
			this.ultraButtonBatchCreate.Size = new System.Drawing.Size(120, 32);
			this.ultraButtonBatchCreate.TabIndex = 9;
			this.ultraButtonBatchCreate.Text = "Разбить сумму";
			this.ultraButtonBatchCreate.Click += new System.EventHandler(this.ultraButtonBatchCreate_Click);
			// 
			// ultraPanelTopData.ClientArea
			// 
			this.ultraPanelTopData.ClientArea.Controls.Add(this.ultraPanel5);
			this.ultraPanelTopData.ClientArea.Controls.Add(this.ultraPanelRates);
			this.ultraPanelTopData.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanelTopData.Location = new System.Drawing.Point(0, 0);
			this.ultraPanelTopData.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanelTopData.Name = "ultraPanelTopData";
			this.ultraPanelTopData.Size = new System.Drawing.Size(688, 74);
			this.ultraPanelTopData.TabIndex = 10;
			// 
			// ultraPanel5.ClientArea
			// 
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraTextEditorPlomba2);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraTextEditorPlomba1);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraTextEditorContainerNumber);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraCalendarComboInkassDate);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraComboEditorBagNumber);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabelInkassDate);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabelBagNumber);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabelPlomba1);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabelPlomba2);
			this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel5.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanel5.Name = "ultraPanel5";
			this.ultraPanel5.Size = new System.Drawing.Size(563, 74);
			this.ultraPanel5.TabIndex = 19;
			// 
			// ultraCalendarComboInkassDate
			// 
			this.ultraCalendarComboInkassDate.DateButtons.Add(dateButton1);
			this.ultraCalendarComboInkassDate.Location = new System.Drawing.Point(106, 11);
			this.ultraCalendarComboInkassDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraCalendarComboInkassDate.Name = "ultraCalendarComboInkassDate";
			this.ultraCalendarComboInkassDate.NonAutoSizeHeight = 25;
			this.ultraCalendarComboInkassDate.Size = new System.Drawing.Size(108, 21);
			this.ultraCalendarComboInkassDate.TabIndex = 0;
			this.ultraCalendarComboInkassDate.Value = new System.DateTime(2011, 10, 20, 0, 0, 0, 0);
			// 
			// ultraComboEditorBagNumber
			// 
			this.ultraComboEditorBagNumber.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ultraComboEditorBagNumber.Location = new System.Drawing.Point(106, 37);
			this.ultraComboEditorBagNumber.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraComboEditorBagNumber.Name = "ultraComboEditorBagNumber";
			this.ultraComboEditorBagNumber.Size = new System.Drawing.Size(108, 21);
			this.ultraComboEditorBagNumber.TabIndex = 1;
			this.ultraComboEditorBagNumber.Visible = false;
			this.ultraComboEditorBagNumber.ValueChanged += new System.EventHandler(this.ultraComboEditorBagNumber_ValueChanged);
			// 
			// ultraLabelInkassDate
			// 
			this.ultraLabelInkassDate.Location = new System.Drawing.Point(8, 14);
			this.ultraLabelInkassDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraLabelInkassDate.Name = "ultraLabelInkassDate";
			this.ultraLabelInkassDate.Size = new System.Drawing.Size(102, 19);
			this.ultraLabelInkassDate.TabIndex = 10;
			this.ultraLabelInkassDate.Text = "Дата инкассации:";
			// 
			// ultraLabelBagNumber
			// 
			this.ultraLabelBagNumber.Location = new System.Drawing.Point(8, 41);
			this.ultraLabelBagNumber.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraLabelBagNumber.Name = "ultraLabelBagNumber";
			this.ultraLabelBagNumber.Size = new System.Drawing.Size(94, 40);
			this.ultraLabelBagNumber.TabIndex = 11;
			if (Cache.Client.BagsMode && Cache.Client.SealPackageMode)
				this.ultraLabelBagNumber.Text = "Номер сумки/\nсейфпакета:";
			if (Cache.Client.BagsMode && !Cache.Client.SealPackageMode)
				this.ultraLabelBagNumber.Text = "Номер сумки:";
			if (!Cache.Client.BagsMode && Cache.Client.SealPackageMode)
				this.ultraLabelBagNumber.Text = "Номер сейфпакета:";
			// 
			// ultraTextEditorContainerNumber
			// 
			this.ultraTextEditorContainerNumber.Location = new System.Drawing.Point(106, 37);
			this.ultraTextEditorContainerNumber.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraTextEditorContainerNumber.MaxLength = 14;
			this.ultraTextEditorContainerNumber.Name = "ultraTextEditorBagNumber";
			this.ultraTextEditorContainerNumber.Size = new System.Drawing.Size(266, 21);
			this.ultraTextEditorContainerNumber.TabIndex = 4;
			this.ultraTextEditorContainerNumber.TextChanged += new System.EventHandler(this.BagNumberEventTextChanged);
			if (!Cache.Client.SealPackageMode)
			{
				this.ultraTextEditorContainerNumber.Enabled = false;
				this.ultraTextEditorContainerNumber.Appearance.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
				this.ultraTextEditorContainerNumber.Appearance.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			}
			// 
			// ultraLabelPlomba1
			// 
			this.ultraLabelPlomba1.Location = new System.Drawing.Point(220, 14);
			this.ultraLabelPlomba1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraLabelPlomba1.Name = "ultraLabelPlomba1";
			this.ultraLabelPlomba1.Size = new System.Drawing.Size(60, 19);
			this.ultraLabelPlomba1.TabIndex = 12;
			this.ultraLabelPlomba1.Text = "Пломба:";
			// 
			// ultraLabelPlomba2
			// 
			this.ultraLabelPlomba2.Location = new System.Drawing.Point(382, 14);
			this.ultraLabelPlomba2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraLabelPlomba2.Name = "ultraLabelPlomba2";
			this.ultraLabelPlomba2.Size = new System.Drawing.Size(70, 19);
			this.ultraLabelPlomba2.TabIndex = 13;
			this.ultraLabelPlomba2.Text = "Пломба 2:";
			// 
			// ultraTextEditorPlomba2
			// 
			this.ultraTextEditorPlomba2.Location = new System.Drawing.Point(444, 11);
			this.ultraTextEditorPlomba2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraTextEditorPlomba2.MaxLength = 14;
			this.ultraTextEditorPlomba2.Name = "ultraTextEditorPlomba2";
			this.ultraTextEditorPlomba2.Size = new System.Drawing.Size(100, 21);
			this.ultraTextEditorPlomba2.TabIndex = 4;
			// 
			// ultraTextEditorPlomba1
			// 
			this.ultraTextEditorPlomba1.Location = new System.Drawing.Point(272, 11);
			this.ultraTextEditorPlomba1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraTextEditorPlomba1.MaxLength = 14;
			this.ultraTextEditorPlomba1.Name = "ultraTextEditorPlomba1";
			this.ultraTextEditorPlomba1.Size = new System.Drawing.Size(100, 21);
			this.ultraTextEditorPlomba1.TabIndex = 3;
			// 
			// ultraPanelRates.ClientArea
			// 
			this.ultraPanelRates.ClientArea.Controls.Add(this.ultraGridRates);
			this.ultraPanelRates.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanelRates.Location = new System.Drawing.Point(563, 0);
			this.ultraPanelRates.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraPanelRates.Name = "ultraPanelRates";
			this.ultraPanelRates.Size = new System.Drawing.Size(125, 74);
			this.ultraPanelRates.TabIndex = 18;
			// 
			// ultraGridRates
			// 
			this.ultraGridRates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			appearance38.BackColor = System.Drawing.Color.Transparent;
			appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraGridRates.DisplayLayout.Appearance = appearance38;
			this.ultraGridRates.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			this.ultraGridRates.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGridRates.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridRates.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridRates.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
			this.ultraGridRates.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
			appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance39.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGridRates.DisplayLayout.GroupByBox.Appearance = appearance39;
			appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridRates.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
			this.ultraGridRates.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance41.BackColor2 = System.Drawing.SystemColors.Control;
			appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridRates.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
			this.ultraGridRates.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGridRates.DisplayLayout.MaxRowScrollRegions = 1;
			appearance42.FontData.BoldAsString = "True";
			this.ultraGridRates.DisplayLayout.Override.ActiveRowAppearance = appearance42;
			this.ultraGridRates.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraGridRates.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance43.BackColor = System.Drawing.SystemColors.Window;
			this.ultraGridRates.DisplayLayout.Override.CardAreaAppearance = appearance43;
			this.ultraGridRates.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraGridRates.DisplayLayout.Override.CellPadding = 0;
			appearance44.BackColor = System.Drawing.SystemColors.Control;
			appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance44.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGridRates.DisplayLayout.Override.GroupByRowAppearance = appearance44;
			appearance45.TextHAlignAsString = "Left";
			this.ultraGridRates.DisplayLayout.Override.HeaderAppearance = appearance45;
			this.ultraGridRates.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraGridRates.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridRates.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.RowBordersOnly;
			appearance46.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraGridRates.DisplayLayout.Override.TemplateAddRowAppearance = appearance46;
			this.ultraGridRates.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
			this.ultraGridRates.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraGridRates.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGridRates.Location = new System.Drawing.Point(2, 9);
			this.ultraGridRates.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ultraGridRates.Name = "ultraGridRates";
			this.ultraGridRates.Size = new System.Drawing.Size(113, 60);
			this.ultraGridRates.TabIndex = 7;
			this.ultraGridRates.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridRates_AfterCellUpdate);
			this.ultraGridRates.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridRates_InitializeLayout);
			this.ultraGridRates.AfterRowActivate += new System.EventHandler(this.ultraGridRates_AfterRowActivate);
			this.ultraGridRates.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGridRates_KeyDown);
			this.ultraGridRates.Leave += new System.EventHandler(this.ultraGridRates_Leave);
			// 
			// BagFormation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraPanelMain);
			this.Controls.Add(this.ultraPanelTitle);
			this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.Name = "BagFormation";
			this.Size = new System.Drawing.Size(688, 514);
			this.Load += new System.EventHandler(this.BagFormation_Load);
			this.ultraPanelTitle.ClientArea.ResumeLayout(false);
			this.ultraPanelTitle.ClientArea.PerformLayout();
			this.ultraPanelTitle.ResumeLayout(false);
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.ultraPanelMain.ClientArea.ResumeLayout(false);
			this.ultraPanelMain.ResumeLayout(false);
			this.ultraPanelLeftPart.ClientArea.ResumeLayout(false);
			this.ultraPanelLeftPart.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ultraPanelInBag.ClientArea.ResumeLayout(false);
			this.ultraPanelInBag.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridInBag)).EndInit();
			this.ultraPanelCutInfo.ClientArea.ResumeLayout(false);
			this.ultraPanelCutInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridBatch)).EndInit();
			this.ultraPanel6.ClientArea.ResumeLayout(false);
			this.ultraPanel6.ResumeLayout(false);
			this.ultraPanelNominal.ClientArea.ResumeLayout(false);
			this.ultraPanelNominal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridNominal)).EndInit();
			this.ultraPanelBottomButtons.ClientArea.ResumeLayout(false);
			this.ultraPanelBottomButtons.ResumeLayout(false);
			this.ultraPanelTopData.ClientArea.ResumeLayout(false);
			this.ultraPanelTopData.ResumeLayout(false);
			this.ultraPanel5.ClientArea.ResumeLayout(false);
			this.ultraPanel5.ClientArea.PerformLayout();
			this.ultraPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorPlomba2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorPlomba1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboInkassDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorBagNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorContainerNumber)).EndInit();
			this.ultraPanelRates.ClientArea.ResumeLayout(false);
			this.ultraPanelRates.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridRates)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).EndInit();

			// Список номеров сумок клиента для быстрого выбора
			if (Cache.Client.BagsMode)
			{
				this.bagsList = new List<Infragistics.Win.Misc.UltraLabel>();
				List<string> lstBags = Cache.Client.Bags.Where(b => !string.IsNullOrEmpty(b.Number)).Select(b => b.Number).ToList();
				int left = 106;
				int index = 0;
				foreach (string bagNumber in lstBags)
				{
					this.bagsList.Add(new Infragistics.Win.Misc.UltraLabel());
					this.ultraPanel5.ClientArea.Controls.Add(this.bagsList[index]);
					this.bagsList[index].SuspendLayout();
					this.bagsList[index].Appearance.ForeColor = System.Drawing.Color.Blue;
					this.bagsList[index].Text = bagNumber.ToString();
					this.bagsList[index].Name = "bagsList" + index.ToString();
					this.bagsList[index].Location = new System.Drawing.Point(left, 58);
					this.bagsList[index].Size = new System.Drawing.Size(10, 21);
					this.bagsList[index].AutoSize = true;
					left += this.bagsList[index].Size.Width;
					this.bagsList[index].TabIndex = index + 15;
					this.bagsList[index].MouseEnter += new System.EventHandler(this.bagsList_MouseEnter);
					this.bagsList[index].MouseLeave += new System.EventHandler(this.bagsList_MouseLeave);
					this.bagsList[index].Click += new System.EventHandler(this.ultraLabel_OnClick);
					this.bagsList[index].ResumeLayout();
					index++;
				}
			}
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel ultraPanelTitle;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.Misc.UltraPanel ultraPanelMain;
		private Infragistics.Win.Misc.UltraPanel ultraPanelLeftPart;
		private Infragistics.Win.Misc.UltraPanel ultraPanelCutInfo;
		private Infragistics.Win.Misc.UltraPanel ultraPanelInBag;
		private Infragistics.Win.Misc.UltraPanel ultraPanelBottomButtons;
		private Infragistics.Win.Misc.UltraPanel ultraPanelTopData;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorPlomba2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorPlomba1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorContainerNumber;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarComboInkassDate;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorBagNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPlomba2;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPlomba1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelBagNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabelInkassDate;
		private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridBatch;
		private Infragistics.Win.Misc.UltraButton ultraButtonBatchCreate;
		private Infragistics.Win.Misc.UltraSplitter ultraSplitterNominal;
		private Infragistics.Win.Misc.UltraPanel ultraPanelNominal;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridNominal;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridInBag;
		private Infragistics.Win.Misc.UltraSplitter ultraSplitterBatch;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel5;
		private Infragistics.Win.Misc.UltraPanel ultraPanelRates;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridRates;
		private Infragistics.Win.Misc.UltraPanel ultraPanel6;
		private Infragistics.Win.Misc.UltraButton ultraButtonDeleteLine;
		private Infragistics.Win.Misc.UltraButton ultraButtonControlInput;
		private Infragistics.Win.Misc.UltraLabel ultraLabelBatchDesc;
		private Infragistics.Win.Misc.UltraLabel labelTitle;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private Infragistics.Win.Misc.UltraButton ultraButtonClose;
	}
}
