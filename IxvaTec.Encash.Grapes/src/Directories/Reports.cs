/*
 * A settings control that shows the cached barcode and printer types and reports the user's choice
 * through JumpBack. On load it selects each combo item by the cached value's number, locks each
 * combo unless the cache allows changes, and hides both report-style toggle buttons. The close
 * button sets the report style to 0 and raises JumpBack with both selected indices as shorts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxvaTec.WellKnownBusinessObjects;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;

namespace IxvaTec.Encash.Grapes.Directories
{
    public partial class Reports : UserControl
    {
        public short reportStyle;
        public event GoBackToBagFormation JumpBack; 

        public void OnJumpBack(EventArgs e)
        {
            GoBackToBagFormation handler = JumpBack;
            // An empty combo selection reaches subscribers as -1.
            if (handler != null) handler(this, e, this.reportStyle, (short)ultraComboEditorBarCodeType.SelectedIndex, (short)ultraComboEditorReportType.SelectedIndex);
        }

        public Reports()
        {
            InitializeComponent();
        }

        private void InitInterface()
        {
            this.labelTitle.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            // The control font is 13 px Arial, or 9.75 pt at 96 DPI, so the title becomes 13.75
            // pt.
            this.labelTitle.Appearance.FontData.SizeInPoints = this.Font.SizeInPoints + 4;

            // The cached value's number is used as the item index, so the item order must match
            // that numbering.
            ultraComboEditorBarCodeType.SelectedIndex = (int)Cache.BarCodeType;
            ultraComboEditorBarCodeType.Enabled = Cache.AllowUserChangeBarCode;

            ultraComboEditorReportType.SelectedIndex = (int)Cache.PrinterType;
            ultraComboEditorReportType.Enabled = Cache.AllowUserChangePrinterType;
        }

        private void ultraCheckEditor1_Click(object sender, EventArgs e)
        {
        }

        private void ultraCheckEditor2_Click(object sender, EventArgs e)
        {
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            this.reportStyle = 0;
            JumpBack(this, EventArgs.Empty, this.reportStyle, (short)ultraComboEditorBarCodeType.SelectedIndex, (short)ultraComboEditorReportType.SelectedIndex);
        }

        private void ultraCheckEditor1_BeforeCheckStateChanged(object sender, CancelEventArgs e)
        {
        }

        private void ultraCheckEditor2_BeforeCheckStateChanged(object sender, CancelEventArgs e)
        {
        }

        private void Reports_Load(object sender, EventArgs e)
        {
            this.InitInterface();
            this.ultraCheckEditor1.Visible = false;
            this.ultraCheckEditor2.Visible = false;
        }
    }
}
