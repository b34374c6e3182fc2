/*
 * Fills a two-page Stimulsoft cash-order report by answering the engine's per-component value
 * events. Each TextN__GetValue handler sets e.Value either to a fixed Ukrainian caption or to text
 * built from StatementReportContaner. Its Inbag member supplies the single bag, client, account,
 * seal and sum details on the first page. CurrencyList and its nested NotesList supply the second
 * page's rows, which are grouped by currency Code. Amounts are split by NumericCode 980: hryvnia
 * amounts fill one column and total, and other currencies get hryvnia equivalents computed with
 * Rate. A conditions handler disables note rows whose Value converts to zero.
 */
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.BarCodes;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Print;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Components of the first page: the accompanying cash order with its header, sum, seal and
        /// signature blocks, and the discrepancy-act panel. Handlers below reach some of these
        /// fields directly, such as Text7 and Text78 for their TextFormat, so they must be assigned
        /// before rendering.
        /// </summary>
        public StiPage Page1;
        public StiDataBand DataBand1;
        public StiText Text3;
        public StiImage Image1;
        public StiPanel Panel1;
        public StiText Text1;
        public StiText Text2;
        public StiText Text6;
        public StiText Text7;
        public StiText Text9;
        public StiText Text10;
        public StiText Text12;
        public StiText Text14;
        public StiText Text15;
        public StiText Text17;
        public StiText Text31;
        public StiText Text11;
        public StiText Text4;
        public StiText Text5;
        public StiText Text44;
        public StiText Text110;
        public StiText Text136;
        public StiText Text137;
        public StiText Text138;
        public StiText Text139;
        public StiText Text140;
        public StiText Text18;
        public StiText Text8;
        public StiText Text141;
        public StiText Text21;
        public StiText Text22;
        public StiText Text23;
        public StiText Text24;
        public StiText Text25;
        public StiText Text26;
        public StiText Text27;
        public StiText Text16;
        public StiText Text28;
        public StiText Text29;
        public StiText Text111;
        public StiText Text112;
        public StiText Text113;
        public StiText Text142;
        public StiText Text143;
        public StiText Text144;
        public StiText Text146;
        public StiText Text170;
        public StiText Text30;
        public StiText Text32;
        public StiText Text33;
        public StiText Text34;
        public StiText Text35;
        public StiText Text93;
        public StiText Text145;
        public StiText Text165;
        public StiText Text173;
        /// <summary>
        /// Panel2 and the text fields after it hold the discrepancy act and the closing signatures
        /// from the bank's side; most of their handlers return fixed captions.
        /// </summary>
        public StiPanel Panel2;
        public StiText Text67;
        public StiText Text101;
        public StiText Text103;
        public StiText Text109;
        public StiText Text19;
        public StiText Text174;
        public StiText Text175;
        public StiText Text176;
        public StiText Text47;
        public StiText Text51;
        public StiText Text177;
        public StiText Text178;
        public StiText Text48;
        public StiText Text50;
        public StiText Text52;
        public StiText Text53;
        public StiText Text54;
        public StiText Text55;
        public StiText Text59;
        public StiText Text60;
        public StiText Text20;
        public StiText Text43;
        public StiText Text61;
        public StiText Text62;
        public StiText Text63;
        public StiText Text64;
        public StiText Text65;
        public StiText Text66;
        public StiText Text84;
        public StiText Text85;
        public StiText Text98;
        public StiText Text99;
        public StiText Text107;
        public StiText Text108;
        public StiText Text118;
        public StiText Text119;
        public StiText Text147;
        public StiText Text148;
        /// <summary>
        /// Two-dimensional barcode whose content comes from BarCode3__GetBarCode, which reads
        /// Inbag.MatrixBarCode.
        /// </summary>
        public StiBarCode BarCode3;
        public StiStartPointPrimitive StartPointPrimitive1;
        public StiEndPointPrimitive EndPointPrimitive1;
        public StiStartPointPrimitive StartPointPrimitive2;
        public StiEndPointPrimitive EndPointPrimitive2;
        public StiRectanglePrimitive RectanglePrimitive2;
        public StiRectanglePrimitive RectanglePrimitive1;
        public StiWatermark Page1_Watermark;
        /// <summary>
        /// Components of the second page: the inventory table of currency values, with a title
        /// band, a two-row column header, a group header per currency Code, note rows in DataBand6,
        /// and per-group totals in the footer.
        /// </summary>
        public StiPage Page2;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text49;
        public StiDataBand DataBand2;
        public StiText Text122;
        public StiText Text124;
        public StiText Text125;
        public StiText Text126;
        public StiText Text127;
        public StiText Text128;
        public StiText Text129;
        public StiText Text130;
        public StiText Text132;
        public StiText Text133;
        public StiText Text134;
        public StiText Text58;
        public StiText Text68;
        public StiText Text69;
        public StiText Text70;
        public StiText Text121;
        public StiText Text117;
        public StiText Text120;
        public StiText Text13;
        public StiText Text36;
        public StiDataBand DataBand3;
        public StiPanel Panel3;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiDataBand DataBand6;
        public StiText Text71;
        public StiText Text72;
        public StiText Text73;
        public StiText Text74;
        public StiText Text75;
        public StiText Text76;
        public StiText Text78;
        public StiText Text79;
        public StiText Text80;
        public StiText Text135;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text81;
        public StiText Text89;
        public StiText Text90;
        public StiText Text91;
        public StiText Text92;
        public StiText Text37;
        public StiDataBand DataBand4;
        public StiText Text96;
        public StiText Text100;
        public StiText Text95;
        public StiText Text97;
        public StiText Text38;
        public StiText Text39;
        public StiWatermark Page2_Watermark;
        public StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Business object that every data-bound handler reads. Inbag is used as a single record
        /// for the first page. CurrencyList and CurrencyList.NotesList are read as the current row
        /// while the second page's bands iterate.
        /// </summary>
        public StatementReportContanerBusinessObject StatementReportContaner;

        /// <summary>
        /// Builds the report; InitializeComponent must run before rendering so that the component
        /// fields used by handlers such as Text7__GetValue are not null.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Title line: a fixed caption broken by \r\n, then the bag number, then BagFormationDate
        /// written through StiFunctionsStrings.DateToStrUa and followed by the word for "year".
        /// Each inserted value goes through ToString with the sender so that the component's own
        /// conversion rules apply.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Супровідний касовий ордер до сумки\r\nз валютними цінностями № " + this.ToString(sender, this.StatementReportContaner.Inbag.BagNumber, true) + " від " + this.ToString(sender, Stimulsoft.Report.Dictionary.StiFunctionsStrings.DateToStrUa(this.StatementReportContaner.Inbag.BagFormationDate), true) + " року";
        }

        /// <summary>
        /// Sender line joining the client's short name and the collection point with a comma and a
        /// space; Text2 prints the explanatory caption beneath it.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.StatementReportContaner.Inbag.ShortClientName, true) + ", " + this.ToString(sender, this.StatementReportContaner.Inbag.InkassPoint, true);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(найменування відправника валютних та інших цінностей)";
        }

        /// <summary>
        /// Label for the client account number; the account itself is printed separately by
        /// Text4__GetValue from Inbag.ClientAccount, with Text5's IBAN hint below it.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Для зарахування на рахунок клієнта №";
        }

        /// <summary>
        /// Sum line: Inbag.Sum formatted with N2, followed by a hryvnia abbreviation and the same
        /// amount in words from ToCurrencyWordsUa inside parentheses. The words pass through a
        /// single-character Replace before they are wrapped. The whole string then goes through
        /// CheckExcelValue and Text7's TextFormat. Example: with Sum 1234.5 and a culture that
        /// groups with commas and uses a dot, the figure part reads "1,234.50".
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text7.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", this.StatementReportContaner.Inbag.Sum) + " грн. (" + Stimulsoft.Report.Dictionary.StiFunctionsStrings.Replace(Stimulsoft.Report.Dictionary.StiFunctionsStrings.ToCurrencyWordsUa(this.StatementReportContaner.Inbag.Sum), 'і', 'i') + ")"));
        }

        /// <summary>
        /// Caption under the sum line ("sum in figures and words").
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(сума цифрами і словами)";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Зазначені в Описі валютні та інші цінності на загальну суму в гривневому еквіваленті: ";
        }

        /// <summary>
        /// Caption naming the collection unit field; the unit itself is printed by Text31 from
        /// Inbag.InkassService.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(найменування підрозділу інкасації)";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(найменування банку, де відкрито рахунок)";
        }

        /// <summary>
        /// Seal line: a fixed prefix, then Plomba1 and Plomba2 joined by one space, so both seal
        /// numbers always appear on the same line.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "опломбовано за № " + this.ToString(sender, this.StatementReportContaner.Inbag.Plomba1, true) + " " + this.ToString(sender, this.StatementReportContaner.Inbag.Plomba2, true);
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.StatementReportContaner.Inbag.InkassService, true);
        }

        /// <summary>
        /// Bank where the client account is held, prefixed with the Ukrainian preposition "у";
        /// Text14 is its caption.
        /// </summary>
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "у " + this.ToString(sender, this.StatementReportContaner.Inbag.ClientAccountBankName, true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.StatementReportContaner.Inbag.ClientAccount, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(вказати рахунок клієнта IBAN)";
        }

        /// <summary>
        /// Fixed statement that the cash comes from trade revenue; it does not depend on any data
        /// field.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Джерело готівкових коштів: торговельна виручка";
        }

        public void Text110__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Призначення платежу: ";
        }

        /// <summary>
        /// Packaging type chosen by Inbag.IsBag: true gives the word for a bag, false the word for
        /// a safe-package. IIF picks the text before ToString formats it.
        /// </summary>
        public void Text136__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "вкладено в " + this.ToString(sender, this.IIF(this.StatementReportContaner.Inbag.IsBag, "cумку", "сейф-пакет"), true);
        }

        public void Text137__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "[зазначити: cумку(и), мішок(и), касету(и), сейф-\r\nпакет(и), блок(и) з роликами монет, інше]";
        }

        /// <summary>
        /// Fixed text saying one unit was packed; the quantity is literal and is not derived from
        /// the data object.
        /// </summary>
        public void Text138__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "у кількості 1 (одна) од.";
        }

        public void Text139__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(зазначити цифрами та словами кількість одиниць пакування)";
        }

        public void Text140__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "[вказати номер(и) пломб(и), сейф-пакета(ів)]";
        }

        /// <summary>
        /// Statement that the order was drawn up for dispatch via a cash collector; the recipient
        /// bank follows in Text141.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "складено супровідний касовий ордер для відправлення через інкасатора";
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(найменування отримувача валютних цінностей)";
        }

        /// <summary>
        /// Recipient bank name from Inbag.BankName, prefixed with "до"; Text8 is the caption under
        /// it.
        /// </summary>
        public void Text141__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "до " + this.ToString(sender, this.StatementReportContaner.Inbag.BankName, true);
        }

        /// <summary>
        /// Start of the signer blocks. Each block is a role label followed by three captions, for
        /// date, signature and initials with surname. This block is handed over by the cashier
        /// (Text21). The others are received by the collector (Text16), handed over by the
        /// collector (Text143), and accepted by the cashier (Text32) and by the controller
        /// (Text93).
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Здано касовим працівником ";
        }

        /// <summary>
        /// Captions such as this "(date)" one are repeated per block because each text component is
        /// wired to its own handler. A changed wording must therefore be edited in every copy.
        /// </summary>
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(дата)";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(підпис)";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(ініціали, прізвище)";
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отримано інкасатором:";
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(дата)";
        }

        public void Text111__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(підпис)";
        }

        public void Text113__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(ініціали, прізвище)";
        }

        public void Text143__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Здано інкасатором ";
        }

        public void Text144__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(дата)";
        }

        public void Text146__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(підпис)";
        }

        public void Text170__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(ініціали, прізвище)";
        }

        /// <summary>
        /// Acceptance statement (accepted in full, either without recount or with discrepancies
        /// taken from the act); the cashier and controller signature blocks follow it.
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Прийнято повністю (без перерахування/з урахуванням розбіжностей, визначених актом про розбіжності): ";
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "касовим працівником";
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(дата)";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(підпис)";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(ініціали, прізвище)";
        }

        public void Text93__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Контролером";
        }

        public void Text145__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(дата)";
        }

        public void Text165__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(підпис)";
        }

        public void Text173__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(ініціали, прізвище)";
        }

        /// <summary>
        /// Heading of the discrepancy act in three lines. The date is left as underscores to be
        /// filled in by hand, and the text ends with a non-breaking space.
        /// </summary>
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "АКТ\r\nпро розбіжності\r\n\"_____\" ________________ 20____ року.\u00A0";
        }

        public void Text103__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(найменування валютних та інших цінностей, їх кількість)";
        }

        /// <summary>
        /// Statement that the contents were recounted and credited as designated, with any
        /// discrepancies taken from the act; the cashier (Text19) and controller (Text47) sign
        /// under it.
        /// </summary>
        public void Text109__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Перераховано і зараховано за призначенням (за наявності розбіжностей – з урахуванням акта про розбіжності): ";
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Касовий працівник";
        }

        public void Text174__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(дата)";
        }

        public void Text175__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(підпис)";
        }

        public void Text176__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(ініціали, прізвище)";
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Контролер";
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(дата)";
        }

        public void Text177__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(підпис)";
        }

        public void Text178__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(ініціали, прізвище)";
        }

        /// <summary>
        /// Introduces the findings of opening and recounting. The categories below are shortage
        /// (Text50), non-payable notes or coins (Text60), doubtful notes or coins (Text61) and
        /// surplus (Text63), each followed by its own hint caption.
        /// </summary>
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Під час розкриття сумки(ок) [мішка(ів), сейф-пакета(ів), касет(и), блока(ів) з роликами монет, інше] і перерахування вкладених валютних та інших цінностей виявлено: ";
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "нестачу:";
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(вказати за номіналом цифрами та словами)";
        }

        /// <summary>
        /// Amount label for the shortage; the surplus uses its own label in Text84 with a capital
        /// first letter.
        /// </summary>
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "на суму  ";
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(вказати найменування, номінал та серію і номер для банкнот, загальну суму за номіналом цифрами та словами)\r\n";
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "неплатіжні банкноти/монети:";
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(вказати найменування, номінал та серію і номер для банкнот, загальну суму за номіналом цифрами та словами)\r\n";
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "сумнівні банкноти/монети:";
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "надлишок:";
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(найменування валютних цінностей, їх кількість)";
        }

        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(вказати за номіналом цифрами та словами)";
        }

        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "На суму  ";
        }

        /// <summary>
        /// Heading for the signatures on behalf of the bank; the roles follow as cashier (Text98),
        /// collector (Text107), controller (Text118) and client representative (Text147).
        /// </summary>
        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Підписи від банку (юридичної особи):";
        }

        public void Text98__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Касир";
        }

        public void Text107__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Інкасатор ";
        }

        public void Text118__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Контролер";
        }

        public void Text147__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Представник клієнта";
        }

        /// <summary>
        /// Barcode content is Inbag.MatrixBarCode as text. This overload of ToString takes no
        /// sender, unlike the text handlers.
        /// </summary>
        public void BarCode3__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.ToString(this.StatementReportContaner.Inbag.MatrixBarCode);
        }

        /// <summary>
        /// Title of the second page, the inventory of currency values packed into the bag or other
        /// container.
        /// </summary>
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Опис валютних та інших цінностей, укладених у сумку [сумки, мішок(и), касету(и), сейф-пакет(и), блок(и) з роликами монет, інше]";
        }

        /// <summary>
        /// First-row column headers of the inventory table. Debit and Credit (Text121) head the
        /// account columns. The two headers that end in a non-breaking space keep it as part of
        /// their text.
        /// </summary>
        public void Text122__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дебет\u00A0";
        }

        public void Text124__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Код";
        }

        public void Text125__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Номінал банкноти, монети/найменування позабалансових (інших)цінностей \r\n";
        }

        public void Text126__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Кількість";
        }

        public void Text127__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Сума за номіналом, грн.\u00A0";
        }

        /// <summary>
        /// Second header row of column numbers. Text120 supplies 1, this handler through Text68
        /// supply 2 to 8, Text36 supplies 9 and Text70 supplies 10. They sit under the header cells
        /// above them.
        /// </summary>
        public void Text128__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "2";
        }

        public void Text129__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "3";
        }

        public void Text130__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "4";
        }

        public void Text132__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "5";
        }

        public void Text133__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "6";
        }

        public void Text134__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "7";
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Еквівалент іноземної валюти в грн";
        }

        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "8";
        }

        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Примітки";
        }

        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "10";
        }

        public void Text121__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Кредит";
        }

        public void Text117__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "№";
        }

        public void Text120__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "1";
        }

        /// <summary>
        /// Header for the column of totals in hryvnia that include foreign-currency equivalents;
        /// the per-group value comes from Text37 in the footer.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Сума, усього, з урахуванням еквівалента, в грн ";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "9";
        }

        /// <summary>
        /// Grouping condition for the second page. A new currency group starts whenever
        /// CurrencyList.Code changes between consecutive rows, so rows of one currency must arrive
        /// together to share a header and footer.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.StatementReportContaner.CurrencyList.Code;
        }

        /// <summary>
        /// Runs for each DataBand6 row before it is drawn; sender is that band, cast to the brush,
        /// border and component interfaces it implements.
        /// </summary>
        private void DataBand6_Conditions(object sender, System.EventArgs e)
        {
            // Converts NotesList.Value to decimal through ChangeType and hides the row only when
            // it equals zero. For example, a denomination with Value 0 is suppressed while Value 3
            // prints normally.
            if ((decimal)ChangeType(this.StatementReportContaner.CurrencyList.NotesList.Value, typeof(decimal), true) == 0)
            {
                ((IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiBorder)sender).Border = (Stimulsoft.Base.Drawing.StiBorder)((IStiBorder)sender).Border.Clone();
                ((IStiBorder)sender).Border.Side = Stimulsoft.Base.Drawing.StiBorderSides.None;
                ((StiComponent)sender).Enabled = false;
            }
        }

        /// <summary>
        /// Debit account of the current currency row, shown in the Debit column.
        /// </summary>
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.StatementReportContaner.CurrencyList.DebetAccount, true);
        }

        /// <summary>
        /// Credit-side account of the current currency row, from CurrencyList.Account.
        /// </summary>
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.StatementReportContaner.CurrencyList.Account, true);
        }

        /// <summary>
        /// Numeric currency code; 980 is the value the handlers below test to separate hryvnia rows
        /// from foreign ones.
        /// </summary>
        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.StatementReportContaner.CurrencyList.NumericCode, true);
        }

        /// <summary>
        /// Denomination of the current note row.
        /// </summary>
        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.StatementReportContaner.CurrencyList.NotesList.Nominal, true);
        }

        /// <summary>
        /// Quantity of the current note row. This is the same NotesList.Value that
        /// DataBand6_Conditions tests for zero.
        /// </summary>
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.StatementReportContaner.CurrencyList.NotesList.Value, true);
        }

        /// <summary>
        /// Amount-at-face-value column. Only rows with NumericCode 980 show NotesList.Sum formatted
        /// with N2, and all other currencies leave it empty. The value reaches string.Format
        /// already as text.
        /// </summary>
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:### ### ### ###}", this.IIF(this.StatementReportContaner.CurrencyList.NumericCode == 980, this.Format("{0:N2}", this.StatementReportContaner.CurrencyList.NotesList.Sum), ""));
        }

        /// <summary>
        /// Hryvnia equivalent, only for currencies other than 980: NotesList.Sum times Rate
        /// formatted with N2. For example, Sum 100 and Rate 41.5 give "4,150.00" under a
        /// comma-grouping culture; hryvnia rows show an empty string.
        /// </summary>
        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text78.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(!(this.StatementReportContaner.CurrencyList.NumericCode == 980), this.Format("{0:N2}", this.StatementReportContaner.CurrencyList.NotesList.Sum * this.StatementReportContaner.CurrencyList.Rate), "")));
        }

        /// <summary>
        /// Running row number within the current currency group, taken from the engine's GroupLine
        /// so it restarts at each new Code.
        /// </summary>
        public void Text135__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.GroupLine, true);
        }

        /// <summary>
        /// Footer caption for the group total.
        /// </summary>
        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text89.TextFormat.Format(this.CheckExcelValue(sender, "Всього:"));
        }

        /// <summary>
        /// Footer equivalent total. SumRate is shown only for foreign currencies, so the equivalent
        /// column stays blank for the hryvnia group, matching Text78 in the rows.
        /// </summary>
        public void Text90__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text90.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(!(this.StatementReportContaner.CurrencyList.NumericCode == 980), this.StatementReportContaner.CurrencyList.SumRate, "")));
        }

        /// <summary>
        /// Footer total that always shows SumRate, whatever the currency.
        /// </summary>
        public void Text91__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text91.TextFormat.Format(this.CheckExcelValue(sender, this.StatementReportContaner.CurrencyList.SumRate));
        }

        /// <summary>
        /// Hryvnia-only footer total. It is the counterpart of Text90: SumRate appears here only
        /// when NumericCode is 980, so each group fills exactly one of the two columns.
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text37.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(this.StatementReportContaner.CurrencyList.NumericCode == 980, this.StatementReportContaner.CurrencyList.SumRate, "")));
        }

    }
}
