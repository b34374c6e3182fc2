/*
 * Builds statement reports for one cash bag. Each entry point wraps the bag, client and logo in a
 * StatementReportContaner, stores the barcodes and barcode style on its Inbag, then passes the
 * container to ReportHelper.ShowReport under a template name. DefaultStatement picks the template
 * from the report style and the bag's currency and 2020 flags. CurrencyStatement always uses the
 * currency template and drops zero-count notes; when a currency with numeric code 888 is present,
 * it also copies an embedded Excel template to disk and opens it.
 */
using System.Windows.Forms;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Config;
using IxvaTec.WellKnownBusinessObjects;
using obviRex.SDK.Barcodes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using Microsoft.Office.Interop.Excel;
using System.Drawing;
using System.Collections;

namespace IxvaTec.Encash.Reports
{
    public class Report
    {
        /// <summary>
        /// The debit account is passed to the designer as an extra argument only when the current
        /// customer is the one named in the check and the bag is a unit; every other case uses the
        /// plain overload.
        /// </summary>
        public static string GenerateMatrixBarCode(StatementReportContaner contaner, string barCodeMode)
        {
            var barCodeDesigner = new BarCodeDesigner();
            if (Personalization.CurrentCustomer == Customers.DradaTo1127106 && contaner.Inbag.IsUnit)
                return barCodeDesigner.MakeMatrixBarCode(contaner, contaner.Inbag.DebetAccount, barCodeMode);

            return barCodeDesigner.MakeMatrixBarCode(contaner, barCodeMode);
        }

        public static IList<string> GenerateFlatBarCode(StatementReportContaner contaner)
        {
            var barCodeDesigner = new BarCodeDesigner();
            string barCode = string.Empty;

            foreach (var s in barCodeDesigner.MakeFlatBarCode(contaner))
            {
                barCode += s.Substring(3, s.Length - 3);
            }

            return barCodeDesigner.MakeFlatBarCode(contaner);
        }

        public static void DefaultStatement(InBag inbag, DomainModel.Entities.Client client, Int16 reportStyle, Int16 barCodeStyle, Image logo, string barCodeMode)
        {
            // generate report tempalate and bine data

            StatementReportContaner cnt = new StatementReportContaner(inbag, client, logo);
            var reportName = string.Empty;

            // Style 0 sends a non-2020 currency bag to CurrencyStatement, a non-2020 non-currency
            // bag to DefaultStatement[0], and any 2020 bag to DefaultStatement[2]. Style 1 starts
            // from DefaultStatement[1] and moves only currency bags, so a non-currency 2020 bag
            // keeps the check-printer layout.
            switch (reportStyle)
            {
                case 0: // По умолчанию
                    if (inbag.IsCurrency && !inbag.IsReport2020)
                        reportName = ReportHelper.ReportName.CurrencyStatement;

                    if (!inbag.IsCurrency && !inbag.IsReport2020)
                        reportName = ReportHelper.ReportName.DefaultStatement [0];

                    if (inbag.IsReport2020)
                        reportName = ReportHelper.ReportName.DefaultStatement[2];

                    break;

                case 1: // Для принтера с печатью чеков
                    reportName = ReportHelper.ReportName.DefaultStatement[1];
                    if (inbag.IsCurrency && !inbag.IsReport2020)
                        reportName = ReportHelper.ReportName.CurrencyStatement;

                    if (inbag.IsCurrency && inbag.IsReport2020)
                        reportName = ReportHelper.ReportName.DefaultStatement[2];

                    break;
            }

            // The barcodes are made from the finished container and written back into the same
            // Inbag the report binds to.
            cnt.Inbag.MatrixBarCode = Report.GenerateMatrixBarCode(cnt, barCodeMode);
            cnt.Inbag.FlatBarCode = Report.GenerateFlatBarCode(cnt);
            cnt.Inbag.BarCodeType = barCodeStyle;

            ReportHelper.ShowReport(reportName, cnt, false, false);
        }

        public static void CurrencyStatement(InBag inbag, DomainModel.Entities.Client client, Int16 barCodeStyle, Image logo, bool curRatesInBarCode)
        {
            // generate report tempalate and bine data
            StatementReportContaner cnt = new StatementReportContaner(inbag, client, logo);
            // This is set before the barcodes are generated, so the flag is already on the
            // container the designer receives.
            cnt.Inbag.CurRatesInBarCode = curRatesInBarCode;

            cnt.Inbag.MatrixBarCode = Report.GenerateMatrixBarCode(cnt, "C0");
            cnt.Inbag.FlatBarCode = Report.GenerateFlatBarCode(cnt);

            cnt.Inbag.BarCodeType = barCodeStyle;

            #region Очищення таблиці курсів в отвчеті - прибираємо нулеві значення

            // Filtering happens after the barcodes exist, so the barcodes still see every note
            // while the printed table shows only positive counts.
            foreach (var a in cnt.CurrencyList)
            {
                a.NotesList = a.NotesList.Where(c => c.Value > 0).ToList();
            }
            #endregion

            ReportHelper.ShowReport(ReportHelper.ReportName.CurrencyStatement, cnt, false, false);

            // This runs only after ShowReport returns.
            if (cnt.CurrencyList.Any(c => c.NumericCode == 888)) // формуємо таблицю в MS Excel
            {
                OpenExcel();
            }

        }

        /// <summary>
        /// Any exception from reading the resource, writing the file or starting Excel ends in the
        /// catch as a message box and is not rethrown.
        /// </summary>
        public static void OpenExcel()
        {
            try
            {
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                Assembly currentAssembly = Assembly.GetExecutingAssembly();
                string resource_name = string.Format("{0}.Resources.Registry.xlt", currentAssembly.GetName().Name);
                // GetManifestResourceStream returns null for an unknown resource name;
                // stream.Length then throws inside SaveStreamToFile, and the catch reports it.
                Stream data_stream = currentAssembly.GetManifestResourceStream(resource_name);
                SaveStreamToFile(System.Windows.Forms.Application.CommonAppDataPath + "Temp.xls", data_stream);
                // Excel is created through its interop class, so any failure here, including Excel
                // not being installed, goes to the catch below.
                Microsoft.Office.Interop.Excel.Application objApp = new Microsoft.Office.Interop.Excel.Application();
                

                Workbook workbook = objApp.Workbooks.Open(System.Windows.Forms.Application.CommonAppDataPath + "Temp.xls", Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                // Excel is made visible only when a workbook was opened.
                if (workbook != null)
                {
                    objApp.Visible = true;
                }
                else
                {
                    MessageBox.Show("Ошибка. Невозможно открыть файл.");
                }
            }
            catch
            {
                MessageBox.Show("Ошибка. Невозможно открыть файл. Убедитесь что у вас установлен MS Excel.");
            }
        }

        /// <summary>
        /// An empty stream returns early without creating the file. Otherwise the whole stream is
        /// copied through one byte array of its length.
        /// </summary>
        public static void SaveStreamToFile(string fileFullPath, Stream stream)
        {
            if (stream.Length == 0) return;

            // Create a FileStream object to write a stream to a file
            using (FileStream fileStream = System.IO.File.Create(fileFullPath, (int)stream.Length))
            {
                // Fill the bytes[] array with the stream data
                byte[] bytesInStream = new byte[stream.Length];
                stream.Read(bytesInStream, 0, bytesInStream.Length);

                // Use FileStream object to write to the specified file
                fileStream.Write(bytesInStream, 0, bytesInStream.Length);
            }
        }
    }
}
