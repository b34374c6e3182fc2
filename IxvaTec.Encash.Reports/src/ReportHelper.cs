/*
 * Finds a report by name in the Reports folder beside the executable and shows it with Stimulsoft.
 * A compiled .dll is loaded and shown directly. A .mrt template without a .dll is opened in the
 * designer, compiled to that .dll and then shown, so later calls take the compiled path. In both
 * paths the caller's object is registered as a business object, and optionally as data, before
 * rendering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Stimulsoft.Report;
using IxvaTec.WellKnownBusinessObjects;
using IxvaTec.Config;

namespace IxvaTec.Encash.Reports
{
    public class ReportHelper
    {
        private Stimulsoft.Report.Design.StiDesigner des = null;
        private Stimulsoft.Report.Win.StiProgressForm pr = null;

       
        /// <summary>
        /// DefaultStatement is indexed by position: 0 is the default layout, 1 the check-printer
        /// layout and 2 the 2020 layout.
        /// </summary>
        public static class ReportName
        {
            public const string CurrencyStatement = "CurrencyStatement";
            public static readonly string[] DefaultStatement = { "DefaultStatement", "DefaultStatement_CheckPrinter","Statement2020" };
        }

        /// <summary>
        /// needSynchronization affects only the designer path; registerAsData also registers the
        /// same object as data named DataContainer.
        /// </summary>
        public static void ShowReport(
            string reportName, 
            object dataContainer, 
            bool needSynchronization = true, 
            bool registerAsData = false)
        {
            var reportTemplateFileName = Path.GetDirectoryName(Application.ExecutablePath) + string.Format(@"\Reports\{0}.dll", reportName);
            var reportTemplateSourceFileName = Path.GetDirectoryName(Application.ExecutablePath) + string.Format(@"\Reports\{0}.mrt", reportName);

            Stimulsoft.Report.StiOptions.Dictionary.BusinessObjects.AddBusinessObjectAssemblyToReferencedAssembliesAutomatically = true;
            Stimulsoft.Report.StiOptions.Designer.AllowUseDragDrop = false;

            if (File.Exists(reportTemplateFileName))
            {
                // Compiled report exists - start report rendering and show

                    StiReport stiReport ;

                    // A .dll that fails to load shows a version message and ends the call, with no
                    // fallback to the .mrt template.
                    try
                    {
                        stiReport = StiReport.GetReportFromAssembly(reportTemplateFileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(
                            "Ошибка при формировании отчета: несовместимость версии отчета",
                            "Формирование отчета",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                        // The container is registered under category DataContainers with its
                        // runtime type name, e.g. StatementReportContaner, which the template must
                        // use.
                        stiReport.RegBusinessObject("DataContainers", dataContainer.GetType().Name, dataContainer);

                        if( registerAsData)
                            stiReport.RegData("DataContainer", dataContainer);

                        // Exceptions thrown while showing the compiled report are discarded
                        // without a message.
                        try
                        {
                            stiReport.Show();
                        }
                        catch (Exception ex)
                        {
                        }

                
            }
            else
            {
                // File does not exist - try to open template for designing

                if (File.Exists(reportTemplateSourceFileName))
                {
                    // File exists: load it and start designer
                    StiReport stiReport = new StiReport();
                    stiReport.Load(reportTemplateSourceFileName);
                    stiReport.RegBusinessObject("DataContainers", dataContainer.GetType().Name, dataContainer);

                    if( registerAsData)
                        stiReport.RegData("DataContainer", dataContainer);

                    // This puts the reports assembly first in the referenced list and keeps the
                    // others after it without duplicates, then clears and rebuilds the business
                    // objects.
                    if (needSynchronization)
                    {
                        // відштовхуємось від поточних зареферинованих збірок

                        var includedAssemblies = new List<string> { "IxvaTec.Encash.Reports" };
                        includedAssemblies.AddRange(stiReport.ReferencedAssemblies.Except(includedAssemblies));
                        stiReport.ReferencedAssemblies = includedAssemblies.ToArray();

                        stiReport.Dictionary.BusinessObjects.Clear();

                        stiReport.Dictionary.SynchronizeBusinessObjects(3);
                    }
                    stiReport.Design();
                    // Compiling after the designer closes writes the .dll that the first branch
                    // loads on the next call.
                    stiReport.Compile(reportTemplateFileName);
                    stiReport.Show();
                }
                else
                {
                    MessageBox.Show(string.Format("Не найден файл шаблона отчета\\n{0}.\\nили файл скомпилированного отчета\\n{1}.", reportTemplateSourceFileName, reportTemplateFileName), "Формирование отчета", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
