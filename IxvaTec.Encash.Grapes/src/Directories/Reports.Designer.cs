namespace IxvaTec.Encash.Grapes.Directories
{
    partial class Reports
    {
        private Infragistics.Win.Misc.UltraLabel ultraLabelReview;
        private Infragistics.Win.Misc.UltraPanel ultraPanelTitle;
        private Infragistics.Win.Misc.UltraLabel labelTitleDetail;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraButton buttonSave;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorBarCodeType;
        private Infragistics.Win.Misc.UltraLabel ultraLabelReportType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorReportType;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemReportTypeLaz = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemReportTypeCheck = new Infragistics.Win.ValueListItem();
            this.ultraLabelReview = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanelTitle = new Infragistics.Win.Misc.UltraPanel();
            this.labelTitleDetail = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.buttonSave = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorBarCodeType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelReportType = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorReportType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraPanelTitle.ClientArea.SuspendLayout();
            this.ultraPanelTitle.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorBarCodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorReportType)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabelReview
            // 
            this.ultraLabelReview.Location = new System.Drawing.Point(52, 67);
            this.ultraLabelReview.Name = "ultraLabelReview";
            this.ultraLabelReview.Size = new System.Drawing.Size(665, 39);
            this.ultraLabelReview.TabIndex = 32;
            this.ultraLabelReview.Text = "На данной странице вы можете выбрать формат отчета, который будет печататься при" +
    " формировании сумки с национальной ваалютой.";
            // 
            // ultraPanelTitle
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ultraPanelTitle.Appearance = appearance1;
            this.ultraPanelTitle.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded3;
            // 
            // ultraPanelTitle.ClientArea
            // 
            this.ultraPanelTitle.ClientArea.Controls.Add(this.labelTitleDetail);
            this.ultraPanelTitle.ClientArea.Controls.Add(this.labelTitle);
            this.ultraPanelTitle.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanelTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraPanelTitle.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ultraPanelTitle.Name = "ultraPanelTitle";
            this.ultraPanelTitle.Size = new System.Drawing.Size(784, 51);
            this.ultraPanelTitle.TabIndex = 33;
            // 
            // labelTitleDetail
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.labelTitleDetail.Appearance = appearance3;
            this.labelTitleDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleDetail.Location = new System.Drawing.Point(143, 0);
            this.labelTitleDetail.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelTitleDetail.Name = "labelTitleDetail";
            this.labelTitleDetail.Size = new System.Drawing.Size(538, 47);
            this.labelTitleDetail.TabIndex = 14;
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
            this.labelTitle.Size = new System.Drawing.Size(143, 47);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Настройка отчетов";
            // 
            // ultraPanel3
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel3.Appearance = appearance5;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.buttonSave);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel3.Location = new System.Drawing.Point(681, 0);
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
            this.buttonSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.buttonSave.Location = new System.Drawing.Point(8, 9);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.ShowFocusRect = false;
            this.buttonSave.Size = new System.Drawing.Size(83, 29);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "Закрыть";
            this.buttonSave.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // ultraCheckEditor1
            // 
            appearance15.Image = global::IxvaTec.Encash.Grapes.Properties.Resources.Report_DefaultStatement;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraCheckEditor1.Appearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance16.BackColor2 = System.Drawing.Color.Orange;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ultraCheckEditor1.CheckedAppearance = appearance16;
            this.ultraCheckEditor1.Location = new System.Drawing.Point(52, 148);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(297, 366);
            this.ultraCheckEditor1.Style = Infragistics.Win.EditCheckStyle.ToggleButton;
            this.ultraCheckEditor1.TabIndex = 34;
            this.ultraCheckEditor1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;

            this.ultraCheckEditor1.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.ultraCheckEditor1_BeforeCheckStateChanged);
            this.ultraCheckEditor1.Click += new System.EventHandler(this.ultraCheckEditor1_Click);
            // 
            // ultraCheckEditor2
            // 
            appearance19.Image = global::IxvaTec.Encash.Grapes.Properties.Resources.Report_DefaultStatement_TwoSided;
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraCheckEditor2.Appearance = appearance19;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance18.BackColor2 = System.Drawing.Color.Orange;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ultraCheckEditor2.CheckedAppearance = appearance18;
            this.ultraCheckEditor2.Location = new System.Drawing.Point(417, 148);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(297, 366);
            this.ultraCheckEditor2.Style = Infragistics.Win.EditCheckStyle.ToggleButton;
            this.ultraCheckEditor2.TabIndex = 35;
            this.ultraCheckEditor2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;

            this.ultraCheckEditor2.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.ultraCheckEditor2_BeforeCheckStateChanged);
            this.ultraCheckEditor2.Click += new System.EventHandler(this.ultraCheckEditor2_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(52, 112);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(113, 21);
            this.ultraLabel1.TabIndex = 36;
            this.ultraLabel1.Text = "Тип штрих-кода:";
            // 
            // ultraComboEditorBarCodeType
            // 
            this.ultraComboEditorBarCodeType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "Линейный";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "Матричный";
            this.ultraComboEditorBarCodeType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraComboEditorBarCodeType.Location = new System.Drawing.Point(160, 108);
            this.ultraComboEditorBarCodeType.Name = "ultraComboEditorBarCodeType";
            this.ultraComboEditorBarCodeType.Size = new System.Drawing.Size(189, 24);
            this.ultraComboEditorBarCodeType.TabIndex = 37;
            // 
            // ultraLabelReportType
            // 
            this.ultraLabelReportType.Location = new System.Drawing.Point(52, 150);
            this.ultraLabelReportType.Name = "ultraLabel1";
            this.ultraLabelReportType.Size = new System.Drawing.Size(113, 21);
            this.ultraLabelReportType.TabIndex = 38;
            this.ultraLabelReportType.Text = "Тип принтера:";
            // 
            // ultraComboEditorReportType
            // 
            this.ultraComboEditorReportType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItemReportTypeLaz.DataValue = "valueListItemReportTypeLaz";
            valueListItemReportTypeLaz.DisplayText = "Лазерный";
            valueListItemReportTypeCheck.DataValue = "valueListItemReportTypeCheck";
            valueListItemReportTypeCheck.DisplayText = "Чековый";
            this.ultraComboEditorReportType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemReportTypeLaz,
            valueListItemReportTypeCheck});
            this.ultraComboEditorReportType.Location = new System.Drawing.Point(160, 150);
            this.ultraComboEditorReportType.Name = "ultraComboEditorBarCodeType";
            this.ultraComboEditorReportType.Size = new System.Drawing.Size(189, 24);
            this.ultraComboEditorReportType.TabIndex = 39;
            // 
            // Reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraComboEditorBarCodeType);
            this.Controls.Add(this.ultraComboEditorReportType);
            this.Controls.Add(this.ultraLabelReportType);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraCheckEditor2);
            this.Controls.Add(this.ultraCheckEditor1);
            this.Controls.Add(this.ultraPanelTitle);
            this.Controls.Add(this.ultraLabelReview);
            this.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.Name = "Reports";
            this.Size = new System.Drawing.Size(784, 595);
            this.Load += new System.EventHandler(this.Reports_Load);
            this.ultraPanelTitle.ClientArea.ResumeLayout(false);
            this.ultraPanelTitle.ClientArea.PerformLayout();
            this.ultraPanelTitle.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorBarCodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorReportType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
