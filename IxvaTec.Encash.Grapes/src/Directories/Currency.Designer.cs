namespace IxvaTec.Encash.Grapes.Directories
{
    partial class Currency
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel ultraPanelTitle;        
        private Infragistics.Win.UltraWinGrid.UltraGrid GridCurrencies;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton buttonSave;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ultraPanelTitle = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.buttonSave = new Infragistics.Win.Misc.UltraButton();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.GridCurrencies = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanelTitle.ClientArea.SuspendLayout();
            this.ultraPanelTitle.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCurrencies)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanelTitle
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ultraPanelTitle.Appearance = appearance1;
            this.ultraPanelTitle.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            // 
            // ultraPanelTitle.ClientArea
            // 
            this.ultraPanelTitle.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanelTitle.ClientArea.Controls.Add(this.labelTitle);
            this.ultraPanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanelTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraPanelTitle.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanelTitle.Name = "ultraPanelTitle";
            this.ultraPanelTitle.Size = new System.Drawing.Size(593, 41);
            this.ultraPanelTitle.TabIndex = 29;
            // 
            // ultraPanel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel1.Appearance = appearance2;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.buttonSave);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel1.Location = new System.Drawing.Point(490, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(99, 37);
            this.ultraPanel1.TabIndex = 16;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonSave.Appearance = appearance3;
            this.buttonSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.buttonSave.Location = new System.Drawing.Point(8, 6);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.ShowFocusRect = false;
            this.buttonSave.Size = new System.Drawing.Size(83, 26);
            this.buttonSave.TabIndex = 11;
            this.buttonSave.Text = "Закрыть";
            this.buttonSave.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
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
            this.labelTitle.Size = new System.Drawing.Size(123, 37);
            this.labelTitle.TabIndex = 4;
            this.labelTitle.Text = "Справочник валют";
            // 
            // GridCurrencies
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GridCurrencies.DisplayLayout.Appearance = appearance5;
            this.GridCurrencies.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.GridCurrencies.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridCurrencies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridCurrencies.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
            this.GridCurrencies.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.GridCurrencies.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridCurrencies.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.GridCurrencies.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridCurrencies.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.GridCurrencies.DisplayLayout.MaxColScrollRegions = 1;
            this.GridCurrencies.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.FontData.BoldAsString = "True";
            this.GridCurrencies.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.GridCurrencies.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.GridCurrencies.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.GridCurrencies.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.LightGray;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.GridCurrencies.DisplayLayout.Override.CellAppearance = appearance11;
            this.GridCurrencies.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridCurrencies.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.GridCurrencies.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.GridCurrencies.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.GridCurrencies.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.GridCurrencies.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.GridCurrencies.DisplayLayout.Override.RowAppearance = appearance15;
            this.GridCurrencies.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridCurrencies.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.GridCurrencies.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridCurrencies.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridCurrencies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridCurrencies.Location = new System.Drawing.Point(0, 41);
            this.GridCurrencies.Margin = new System.Windows.Forms.Padding(2);
            this.GridCurrencies.Name = "GridCurrencies";
            this.GridCurrencies.Size = new System.Drawing.Size(593, 481);
            this.GridCurrencies.TabIndex = 0;
            this.GridCurrencies.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.GridCurrencies_InitializeLayout);
            this.GridCurrencies.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridCurrencies_KeyDown);
            this.GridCurrencies.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.GridCurrencies_BeforeEnterEditMode);
            // 
            // Currency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridCurrencies);
            this.Controls.Add(this.ultraPanelTitle);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Currency";
            this.Size = new System.Drawing.Size(593, 522);
            this.Load += new System.EventHandler(this.Currency_Load);
            this.ultraPanelTitle.ClientArea.ResumeLayout(false);
            this.ultraPanelTitle.ClientArea.PerformLayout();
            this.ultraPanelTitle.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCurrencies)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void GridCurrencies_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (GridCurrencies.ActiveRow.GetCellValue("Code").ToString() == System.Convert.ToString(_directoryService.GetDefaltCurrencyNumericCode())) e.Cancel = true;
        }
    }
}
