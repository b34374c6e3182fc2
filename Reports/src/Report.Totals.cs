/*
 * Supplies the text for the totals area of a Stimulsoft report: fixed Ukrainian captions plus the
 * Inbag.Sum total, shown through a component format and as digits with words.
 */
namespace Reports {
    using System;
    
    
    public partial class Report : Stimulsoft.Report.StiReport {
        
        public void Text96__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Усього в гривневому еквіваленті:";
        }
        
        public void Text100__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // The sum is formatted as N2, so 1234.5 becomes 1234.50 with the culture's group
            // separator. Then come " грн. (", the sum in Ukrainian currency words with Cyrillic
            // 'і' replaced by Latin 'i', and ")".
            e.Value = ((string)(this.ToString(sender, ((object)(this.Format("{0:N2}", this.StatementReportContaner.Inbag.Sum))), true))) + (" грн. (" + (((string)(this.ToString(sender, Stimulsoft.Report.Dictionary.StiFunctionsStrings.Replace(Stimulsoft.Report.Dictionary.StiFunctionsStrings.ToCurrencyWordsUa(this.StatementReportContaner.Inbag.Sum), 'і', 'i'), true))) + ")"));
        }
        
        public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ((string)(this.Text95.TextFormat.Format(((object)(this.CheckExcelValue(sender, "Всього:"))))));
        }
        
        public void Text97__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // The raw sum goes through CheckExcelValue, and Text97's own TextFormat then turns it
            // into text.
            e.Value = ((string)(this.Text97.TextFormat.Format(((object)(this.CheckExcelValue(sender, this.StatementReportContaner.Inbag.Sum))))));
        }
        
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "(сума цифрами та словами)";
        }
    }
}
