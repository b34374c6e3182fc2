/*
 * Holds the payment-purpose data for one interbank collection, mostly as plain settable properties
 * that report templates read. Callers set the declared, actual, suspect and non-payment amounts
 * and the rate. The calculated properties then derive the difference, surplus, shortage, their
 * rate equivalents and the detection flags from those inputs on every read. Nothing is cached, so
 * the inputs can be set in any order and later changes show up at once. DoubtfulNotesWrapper
 * flattens the suspect-note list into simple objects for templates, and MakeFake builds a filled
 * sample instance for previewing them.
 */
using System;
using System.Collections.Generic;

namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    /// <summary>
    /// Payment-purpose data for an interbank collection. It has the same amount calculations as the
    /// client variant, with bank, commission and enquiry fields in place of contract and package
    /// data.
    /// </summary>
    public class IncashInterbankPaymentPurposeData: IPaymentPurposeData,
        IInterbankPaymentPurposeData,
        IPPWithIncashData,
        IPPWithDoubtfulData,
        IPPWithMainOrganizationData,
        IPPWithCollectionPointData
    {
        //Properties
        public string BankName { get; set; }
        /// <summary>
        /// Nothing in this class reads this flag or IsNonResident. They are only carried through to
        /// whoever consumes the data.
        /// </summary>
        public bool IsNationalBank { get; set; }
        public bool IsNonResident { get; set; }
        public string MainOrganizationName { get; set; }
        public string CollectionPointName { get; set; }
        public string CollectionPointAtmFullNum { get; set; }
        public string CollectionPointAtmNum { get; set; }
        public string CollectionPointTypeString { get; set; }
        public string CollectionPointAddress { get; set; }
        public string CollectionPointArea { get; set; }
        public string CollectionPointCity { get; set; }
        public string CollectionPointStreet { get; set; }
        public string CollectionPointSealing { get; set; }
        public string CollectionPointNote { get; set; }
        /// <summary>
        /// Free text that is not parsed here. MakeFake builds it as a label followed by today's
        /// short date in the current culture's format.
        /// </summary>
        public string Inventory { get; set; }
        public string ContractNum { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so if it is never set it holds DateTime.MinValue and not an
        /// empty value.
        /// </summary>
        public DateTime ContractDate { get; set; }
        /// <summary>
        /// This flag, IsCurrency and the currency codes are independent properties. Nothing here
        /// keeps them consistent with each other.
        /// </summary>
        public bool ForForeignCurrency { get; set; }
        public bool IsPrepaid { get; set; }
        public bool IsOwnEncashService { get; set; }
        public bool IsExchange { get; set; }
        /// <summary>
        /// The fixed Commission (decimal) and CommissionPercentage (double) are stored separately,
        /// and neither is computed from the other or from the amounts. The sample sets them to 50
        /// and 10.
        /// </summary>
        public decimal Commission { get; set; }
        public double CommissionPercentage { get; set; }
        public string Document { get; set; }
        public DateTime EncashDate { get; set; }
        public string Operation { get; set; }
        public string AcceptedRouteNum { get; set; }
        public DateTime AcceptDate { get; set; }
        public DateTime RecalculationDate { get; set; }
        /// <summary>
        /// AmountDeclared and AmountActual are the only inputs to Difference, and so to every
        /// surplus and shortage figure.
        /// </summary>
        public decimal AmountDeclared { get; set; }
        public decimal AmountActual { get; set; }
        /// <summary>
        /// This is the multiplier for every Equivalent property. It defaults to 0, so an unset rate
        /// makes all equivalents 0 while the base amounts stay non-zero.
        /// </summary>
        public double AmountRate { get; set; }
        public string EncashInspectorName { get; set; }
        public string EncashInspectorPassportData { get; set; }
        public string RecInspectorName { get; set; }
        public string RecInspectorPassportData { get; set; }
        public string RecCashierName { get; set; }
        public string RecCashierPassportData { get; set; }
        /// <summary>
        /// Compared against AmountShortage by the shortage flags and AmountShortageNoDoubtful. No
        /// range check is applied, so a negative value makes AmountShortageNoDoubtful larger than
        /// the shortage: a shortage of 200 with -50 gives 250.
        /// </summary>
        public decimal AmountDoubtful { get; set; }
        /// <summary>
        /// This is not part of Difference. It only feeds AmountNonPaymentEquivalent.
        /// </summary>
        public decimal AmountNonPayment { get; set; }
        /// <summary>
        /// No calculated property reads this, so it can differ from both AmountDeclared and
        /// AmountActual. The sample sets it to 5000 next to an actual of 4800.
        /// </summary>
        public decimal AmountTransaction { get; set; }
        public string CurrencyIso3LetterCode { get; set; }
        public int CurrencyIsoNumericCode { get; set; }
        public bool IsCurrency { get; set; }
        public string Account { get; set; }
        public string Symbol { get; set; }
        public string RecGuiltyName { get; set; }
        /// <summary>
        /// EnquiryNotes and EnquiryNote (below) are two separate properties with no link between
        /// them. The sample gives them unrelated values.
        /// </summary>
        public string EnquiryNotes { get; set; }
        public string ResponsibleForRetrieving1 { get; set; }
        public string ResponsibleForRetrieving2 { get; set; }
        public decimal EnquiryAmount { get; set; }
        /// <summary>
        /// May be null. The wrapper treats null and empty the same way.
        /// </summary>
        public List<DoubtfulData> DoubtfulNotes { get; set; }
        public string DoubtfulNotesConfiscationNum { get; set; }
        public DateTime? DoubtfulNotesConfiscationDate { get; set; }
        /// <summary>
        /// Stored as given and not rebuilt from DoubtfulNotes, so keeping the text in step with the
        /// list is up to whoever fills it in.
        /// </summary>
        public string DoubtfulNotesFormatted { get; set; }
        public string OffBalanceValueName { get; set; }
        public string EnquiryNote { get; set; }
        public string EnquiryCashTargetDescription { get; set; }
        
        //Calculations
        public decimal AmountSurplusEquivalent { get { return AmountSurplus * (decimal)AmountRate; } }
        /// <summary>
        /// The shortage times the rate. The sample's 200 shortage at rate 1 gives 200, and with a
        /// surplus it is 0.
        /// </summary>
        public decimal AmountShortageEquivalent { get { return AmountShortage * (decimal)AmountRate; } }
        /// <summary>
        /// Surplus and shortage are exclusive, and both are zero when the counts match.
        /// </summary>
        public decimal AmountSurplus { get { return Difference > 0 ? Difference : 0; } }
        /// <summary>
        /// The shortage is reported as a positive figure. 4800 against 5000 declared gives 200.
        /// </summary>
        public decimal AmountShortage { get { return Difference < 0 ? Difference * -1 : 0; } }
        /// <summary>
        /// The magnitude of Difference in either direction. Actual 4800 and actual 5200 against
        /// 5000 declared both give 200.
        /// </summary>
        public decimal AmountOfDifference { get { return Difference < 0 ? Difference * -1 : Difference; } }
        /// <summary>
        /// Actual minus declared. Below zero it means a shortage, above zero a surplus.
        /// </summary>
        public decimal Difference { get { return AmountActual - AmountDeclared; } }

        /// <summary>
        /// The shortage less the suspect amount, floored at zero. A shortage of 200 with 50 suspect
        /// gives 150.
        /// </summary>
        public decimal AmountShortageNoDoubtful { get { return AmountShortage - AmountDoubtful > 0 ? AmountShortage - AmountDoubtful : 0; } }
        /// <summary>
        /// Each equivalent casts the double AmountRate to decimal. Rates beyond decimal's range
        /// throw OverflowException.
        /// </summary>
        public decimal AmountShortageEquivalentNoDoubtful { get { return AmountShortageNoDoubtful * (decimal)AmountRate; } }

        /// <summary>
        /// This scales the whole suspect amount, whether or not there is a shortage. The sample's
        /// 50 at rate 1 gives 50.
        /// </summary>
        public decimal AmountDoubtfulEquivalent { get { return AmountDoubtful * (decimal)AmountRate; } }
        /// <summary>
        /// The sample's non-payment of 5 at rate 1 gives 5.
        /// </summary>
        public decimal AmountNonPaymentEquivalent { get { return AmountNonPayment * (decimal)AmountRate; } }
        /// <summary>
        /// An exact decimal comparison, so any residual difference makes this false.
        /// </summary>
        public bool IsRecalculatedWithoutSurplusShortage { get { return Difference == 0; } }

        /// <summary>
        /// True only when actual is strictly above declared. Matching counts give false.
        /// </summary>
        public bool IsDetectedSurplus { get { return AmountSurplus > 0; } }
        /// <summary>
        /// This is true whenever the shortage differs from the suspect amount, including when it is
        /// smaller than the suspect amount. ShortageWithoutDoubtful requires it to be larger.
        /// </summary>
        public bool IsDetectedShortage { get { return AmountShortage > 0 && AmountShortage != AmountDoubtful; } }
        /// <summary>
        /// This looks only at AmountDoubtful, not at DoubtfulNotes, so it can be true with an empty
        /// note list or false with notes present.
        /// </summary>
        public bool IsDetectedDoubtful { get { return AmountDoubtful > 0; } }
        /// <summary>
        /// In the sample, a 200 shortage exceeds 50 suspect, so this is true. A 40 shortage with 40
        /// suspect would give false, because it needs a strict excess.
        /// </summary>
        public bool ShortageWithoutDoubtful { get { return AmountShortage > 0 && AmountShortage > AmountDoubtful; } }
        /// <summary>
        /// This holds only on exact equality of shortage and suspect amounts.
        /// </summary>
        public bool ShortageIsDoubtful { get { return AmountShortage > 0 && AmountShortage == AmountDoubtful; } }
        //Wrappers
        public List<object> DoubtfulNotesWrapper {
            // Each read builds a new list. Two reads give different instances, and edits to a
            // returned list never reach DoubtfulNotes.
            get
            {
                // Creating the list first means a missing or empty DoubtfulNotes still returns an
                // empty list.
                var list = new List<object>();
                // The null test stops the foreach from throwing NullReferenceException. The Count
                // test only skips the loop, which would add nothing anyway.
                if (DoubtfulNotes != null && DoubtfulNotes.Count > 0)
                {
                    // Notes are projected in list order, so templates show them in the order they
                    // were added.
                    foreach (var note in DoubtfulNotes)
                    {
                        // Template fields bind to these member names, so keep them stable.
                        list.Add(
                            new
                                {
                                    note.Year,
                                    note.CurrencyIso3LetterCode,
                                    note.CurrencyIsoNumericCode,
                                    note.Nominal,
                                    note.SerialNum,
                                });
                    }
                }
                // The result is never null, so templates can iterate it without a null check.
                return list;
            }
        }

        #region Test data
        /// <summary>
        /// Sample data for template preview. The date fields and the Inventory and Document strings
        /// depend on today's date and the current culture's short date format.
        /// </summary>
        public static IncashInterbankPaymentPurposeData MakeFake()
        {
            // Declared 5000 against actual 4800 gives a 200 shortage. With 50 suspect,
            // AmountShortageNoDoubtful is 150.
            return new IncashInterbankPaymentPurposeData
                           {
                               BankName = "Наименование банка",
                               IsNationalBank = true,
                               MainOrganizationName = "Наименование головной организации",
                               CollectionPointName = "Наименование точки инкассации",
                               CollectionPointAddress = "Полный адрес точки инкассации",
                               CollectionPointArea = "Область точки инкассации",
                               CollectionPointCity = "Город точки инкассации",
                               CollectionPointStreet = "Улица и номер дома точки инкассации",
                               CollectionPointSealing = "Пломбиратор",
                               CollectionPointNote = "Точка инкассации. Примечание",
                               Inventory = "№1 вiд " + DateTime.Today.ToShortDateString(),
                               Document = "договiр №3 вiд " + DateTime.Today.ToShortDateString(),
                               EncashDate = DateTime.Today,
                               AcceptDate = DateTime.Today.AddDays(1),
                               Commission = 50,
                               CommissionPercentage = 10,
                               EnquiryNote = "444/20/909",
                               EnquiryCashTargetDescription = "для виплати житлових субсидій ЦПЗ «Укрпошта»",
                               EncashInspectorName = "Ответственный за прием. ФИО",
                               EncashInspectorPassportData = "Ответственный за прием. Паспортные данные",
                               RecalculationDate = DateTime.Today.AddDays(1),
                               RecInspectorName = "Ответственный за пересчет. ФИО",
                               RecInspectorPassportData = "Ответственный за пересчет. Паспортные данные",
                               RecCashierName = "Кассир, которые пересчитал. ФИО",
                               RecCashierPassportData = "Кассир, которые пересчитал. Паспортные данные",
                               AmountRate = 1,
                               AmountDeclared = 5000,
                               AmountActual = 4800,
                               AmountDoubtful = 50,
                               AmountNonPayment = 5,
                               AmountTransaction = 5000,
                               CurrencyIso3LetterCode = Shared.CustomTypes.Currency.Uah.Iso3LetterCode,
                               CurrencyIsoNumericCode = Shared.CustomTypes.Currency.Uah.IsoNumericCode,
                               IsCurrency = false,
                               Symbol = "32",
                               DoubtfulNotesConfiscationNum = "Справка об изъятии. Номер",
                               DoubtfulNotesConfiscationDate = DateTime.Today,
                               DoubtfulNotes = new List<DoubtfulData>
                                                   {
                                                       new DoubtfulData
                                                           {
                                                               // The three sample notes have nominals 10, 20 and
                                                               // 20, which total 50 and match AmountDoubtful above.
                                                               // Nothing in the class checks that the two agree.
                                                               Year = 2000,
                                                               CurrencyIso3LetterCode = Shared.CustomTypes.Currency.Uah.Iso3LetterCode,
                                                               CurrencyIsoNumericCode = Shared.CustomTypes.Currency.Uah.IsoNumericCode,
                                                               Nominal = 10,
                                                               SerialNum = "ГВ12345432"
                                                           },
                                                       new DoubtfulData
                                                           {
                                                               Year = 2010,
                                                               CurrencyIso3LetterCode = Shared.CustomTypes.Currency.Uah.Iso3LetterCode,
                                                               CurrencyIsoNumericCode = Shared.CustomTypes.Currency.Uah.IsoNumericCode,
                                                               Nominal = 20,
                                                               SerialNum = "ГВ12345123"
                                                           },
                                                       new DoubtfulData
                                                           {
                                                               Year = 2012,
                                                               CurrencyIso3LetterCode = Shared.CustomTypes.Currency.Uah.Iso3LetterCode,
                                                               CurrencyIsoNumericCode = Shared.CustomTypes.Currency.Uah.IsoNumericCode,
                                                               Nominal = 20,
                                                               SerialNum = "ГВ12345124"
                                                           }
                                                   },
                               DoubtfulNotesFormatted = "10.00 UAH №ГВ12345432 2000р, 20.00 UAH №ГВ12345123 2010р, 20.00 UAH №ГВ12345124 2012р",
                               OffBalanceValueName = "БПК CHIP Visa Bussiness PayWave- bin 457639",
                               RecGuiltyName = "Иванов И.И.",
                               EnquiryNotes = "Выполнить до 16:00",
                               ResponsibleForRetrieving1 = "Петров П.П.",
                               ResponsibleForRetrieving2 = "Сидоров С.С.",
                               EnquiryAmount = 1000
                           };
        }
        #endregion
    }
}
