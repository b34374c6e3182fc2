/*
 * Lets the user pick a collection date range and two currency filters, fetch matching InBag
 * records from DirectoryService, list them in a grid with a row count and total sum, and print a
 * statement for the chosen row. On load, the control styles its labels and then sets its defaults.
 * The search button turns the picked dates into whole-day bounds, queries the service, binds the
 * result and fills the summary labels. Binding fires the grid's layout handler, which shows five
 * known columns and hides the rest. Closing is not done here; the control raises CloseHistory for
 * its host to handle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.Facades;
using IxvaTec.Encash.Reports;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace IxvaTec.Encash.Grapes
{
    public partial class History : UserControl
    {
        /// <summary>
        /// One service instance is reused for every search this control runs.
        /// </summary>
        private readonly DirectoryService _directoryService = new DirectoryService();

        public event CloseHistoryControl CloseHistory;

        /// <summary>
        /// Copying the delegate to a local first means a handler removed after the null check
        /// cannot cause a null invocation.
        /// </summary>
        public void OnCloseHistory(EventArgs e)
        {
            var handler = CloseHistory;
            if (handler != null) handler(this, e);
        }

        public History()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Styling runs before the defaults are set; neither step depends on the other's result.
        /// </summary>
        private void History_Load(object sender, EventArgs e)
        {
            InitInterface();
            InitHistoryData();
        }

        private void InitInterface()
        {
            labelTitle.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            // The title is four points larger than the control's own font, for example 8.25
            // becomes 12.25.
            labelTitle.Appearance.FontData.SizeInPoints = Font.SizeInPoints + 4;
            ultraLabelSelectedValue.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraLabelSumValue.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
        }

        private void InitHistoryData()
        {
            // Both filters start checked, and both dates start at the current time, replacing the
            // fixed date set in the designer.
            ultraCheckEditorIsDefaultCurrency.Checked = true;
            ultraCheckEditorIsCurrency.Checked = true;
            ultraCalendarComboFrom.Value = DateTime.Now;
            ultraCalendarComboTo.Value = DateTime.Now;
        }

        /// <summary>
        /// Builds a DateTime starting from January 1 of the year and adds offsets to it. A year,
        /// month or day of 0, or a null time part, keeps that part of obj. Time parts are added,
        /// not assigned, so out-of-range values roll over; for example, hour 25 moves the result
        /// into the next day.
        /// </summary>
        private static DateTime SetDateWithChecks(DateTime obj, int year, int month, int day, int? hour, int? minute,
                                                  int? second, int? millisecond)
        {
            DateTime dt;

            if (year == 0) dt = new DateTime(obj.Year, 1, 1, 0, 0, 0, 0);
            else
            {
                if (DateTime.MaxValue.Year < year)
                {
                    dt = new DateTime(DateTime.MinValue.Year, 1, 1, 0, 0, 0, 0);
                }
                else
                {
                    if (DateTime.MinValue.Year > year)
                    {
                        dt = new DateTime(DateTime.MaxValue.Year, 1, 1, 0, 0, 0, 0);
                    }
                    else
                    {
                        dt = new DateTime(year, 1, 1, 0, 0, 0, 0);
                    }
                }
            }

            if (month == 0) dt = dt.AddMonths(obj.Month - 1);
            else dt = dt.AddMonths(month - 1);

            if (day == 0) dt = dt.AddDays(obj.Day - 1);
            else dt = dt.AddDays(day - 1);

            if (!hour.HasValue) dt = dt.AddHours(obj.Hour);
            else dt = dt.AddHours(hour.Value);

            if (!minute.HasValue) dt = dt.AddMinutes(obj.Minute);
            else dt = dt.AddMinutes(minute.Value);

            if (!second.HasValue) dt = dt.AddSeconds(obj.Second);
            else dt = dt.AddSeconds(second.Value);

            if (!millisecond.HasValue) dt = dt.AddMilliseconds(obj.Millisecond);
            else dt = dt.AddMilliseconds(millisecond.Value);

            return dt;
        }

        /// <summary>
        /// Keeps the date and the milliseconds of obj. For example, 2011-11-13 14:30:15.250 with
        /// (23,59,59) gives Jan 1 2011, then +10 months, then +12 days, then 23:59:59, with the
        /// .250 kept.
        /// </summary>
        public static DateTime SetTime(DateTime obj, int hour, int minute, int second)
        {
            return SetDateWithChecks(obj, 0, 0, 0, hour, minute, second, null);
        }

        private void ultraButtonBeginFormation_Click(object sender, EventArgs e)
        {
            // From starts at midnight and To ends at 23:59:59, so picking the same day for both
            // covers that whole day.
            DateTime dateFrom = SetTime((DateTime) ultraCalendarComboFrom.Value, 0, 0, 0);
            DateTime dateTo = SetTime((DateTime) ultraCalendarComboTo.Value, 23, 59, 59);

            // An inverted range only shows a message; no query runs and the grid keeps its
            // previous rows.
            if (dateFrom > dateTo)
                MessageBox.Show("Выбран не корректный диапазон дат. Повторите попытку.", "Ошибка",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                Cursor = Cursors.WaitCursor;

                // Sends the current client's Id from Cache, the two checkbox states and the
                // whole-day bounds.
                IList<InBag> inBags = _directoryService.GetListInBag(Cache.Client.Id,
                                                                     ultraCheckEditorIsDefaultCurrency.Checked,
                                                                     ultraCheckEditorIsCurrency.Checked, dateFrom,
                                                                     dateTo);
                ultraGridHistory.DataSource = inBags;
                ultraLabelSelectedValue.Text = inBags.Count.ToString();
                // Adds up InBag.Sum over all rows. The format always shows at least one integer
                // digit and two decimals, so an empty list shows a zero total.
                ultraLabelSumValue.Text = inBags.Sum(c => c.Sum).ToString("### ### ### ### ##0.00");

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs when a DataSource is bound. Date, BagNumber, Sum, Creater and IsCurrency are placed
        /// at positions 0, 1, 2, 3 and 4 in that order, and all five are read-only. Any other
        /// column key is hidden, and every column gets the same background.
        /// </summary>
        private void ultraGridHistory_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Color colorGrid = Color.WhiteSmoke;
            ultraGridHistory.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            foreach (UltraGridColumn column in ultraGridHistory.DisplayLayout.Bands[0].Columns)
            {
                column.CellAppearance.BackColor = colorGrid;

                switch (column.Key)
                {
                    case "Date":
                        column.Header.Caption = "Дата";
                        column.Header.VisiblePosition = 0;
                        column.MinWidth = 70;
                        column.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellActivation = Activation.NoEdit;
                        break;

                    case "BagNumber":
                        column.Header.Caption = "Номер сумки";
                        column.Header.VisiblePosition = 1;
                        column.MinWidth = 60;
                        column.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellActivation = Activation.NoEdit;
                        break;

                    case "Sum":
                        column.Header.Caption = "Сумма";
                        column.Header.VisiblePosition = 2;
                        column.MinWidth = 110;
                        // Two decimals with culture-specific group separators, matching the grid's
                        // numeric display of the summary total.
                        column.Format = "n2";
                        column.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.CellActivation = Activation.NoEdit;
                        break;

                    case "IsCurrency":
                        column.Header.Caption = "Валюта";
                        column.Header.VisiblePosition = 4;
                        column.MinWidth = 60;
                        column.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellActivation = Activation.NoEdit;
                        break;

                    case "Creater":
                        column.Header.Caption = "Пользователь";
                        column.Header.VisiblePosition = 3;
                        column.MinWidth = 160;
                        column.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellActivation = Activation.NoEdit;
                        break;

                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        private void buttonclose_Click(object sender, EventArgs e)
        {
            // Calls the event without going through OnCloseHistory.
            CloseHistory(this, e);
        }

        private void ultraButtonViewDoc_Click(object sender, EventArgs e)
        {
            ViewDoc();
        }

        private void ultraGridHistory_DoubleClick(object sender, EventArgs e)
        {
            ViewDoc();
        }

        /// <summary>
        /// Shared by the button and a grid double-click. With no active row, for example before any
        /// search, nothing happens. Otherwise the row's bound InBag and the cached client and print
        /// settings go to the statement report.
        /// </summary>
        private void ViewDoc()
        {
            if (ultraGridHistory.ActiveRow != null)
            {
                var inBag = ultraGridHistory.ActiveRow.ListObject as InBag;

                Report.DefaultStatement(inBag, Cache.Client,
                                        Cache.PrinterType, Cache.BarCodeType, Cache.Logo,
                                        Cache.BarCodeMode);
            }
        }
    }
}
