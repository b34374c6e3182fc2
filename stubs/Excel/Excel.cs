// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program and is not rebuilt here).
// Only the types and members that Report.OpenExcel calls. Application is a plain class: under
// Mono, COM activation by class ID aborts the process, so `new Application()` creates this one.
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public bool Visible { get; set; }
    }

    public class Workbooks
    {
        /// <summary>Opens the workbook file; the other arguments are Excel's options and are not used.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            if (!File.Exists(Filename))
                throw new FileNotFoundException("Workbook not found", Filename);
            return new Workbook();
        }
    }

    public class Workbook
    {
    }
}
