/*
 * Carries the data for one ATM encashment and its recount: ATM and collection point details,
 * responsible people, declared and actual amounts, doubtful notes and collector names. Many amount
 * properties are computed on each read from AmountDeclared, AmountActual, AmountDoubtful,
 * AmountNonPayment and AmountRate. They change as soon as any of these is set and cannot be set
 * themselves. The flags at the end classify the recount result from the same values, and MakeFake
 * returns a sample instance.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    using System;
    using System.Collections.Generic;

    public class IncashAtmPaymentPurposeData : 
        IPaymentPurposeData,
        IAtmPaymentPurposeData,
        IPPWithIncashData,
        IPPWithDoubtfulData,
        IPPWithCollectionPointData,
        IPPWithCollectorData
    {
        public string AtmBankName { get; set; }
        public string AtmNum { get; set; }
        public string AtmFullNum { get; set; }
        public string AtmKind { get; set; }
        public string AtmAddress { get; set; }
        public string AtmLocation { get; set; }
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
        public DateTime EncashDate { get; set; }
        public string Operation { get; set; }
        public string AcceptedRouteNum { get; set; }
        public DateTime AcceptDate { get; set; }
        public DateTime RecalculationDate { get; set; }
        public decimal AmountDeclared { get; set; }
        public decimal AmountActual { get; set; }
        /// <summary>
        /// Each ...Equivalent property multiplies by this rate after casting it to decimal. That
        /// cast throws OverflowException for NaN, infinity or a value beyond decimal's range.
        /// </summary>
        public double AmountRate { get; set; }
        public decimal AmountSurplusEquivalent
        {
            get { return AmountSurplus * (decimal)AmountRate; }
        }
        public decimal AmountShortageEquivalent
        {
            get { return AmountShortage * (decimal)AmountRate; }
        }
        /// <summary>
        /// AmountSurplus and AmountShortage split Difference by sign, so at most one of them is
        /// nonzero and neither is ever negative. AmountOfDifference is the absolute difference.
        /// </summary>
        public decimal AmountSurplus
        {
            get { return (Difference > 0) ? Difference : 0; }
        }
        public decimal AmountShortage
        {
            get { return (Difference < 0) ? Difference * -1 : 0; }
        }
        public decimal AmountOfDifference
        {
            get { return Difference < 0 ? Difference * -1 : Difference; }
        }
        /// <summary>
        /// Example from MakeFake: AmountActual 4800 minus AmountDeclared 5000 gives -200. So
        /// AmountSurplus is 0 and AmountShortage and AmountOfDifference are 200; with AmountRate 1,
        /// AmountShortageEquivalent is also 200.
        /// </summary>
        public decimal Difference
        {
            get { return AmountActual - AmountDeclared; }
        }
        public string EncashInspectorName { get; set; }
        public string EncashInspectorPassportData { get; set; }
        public string RecInspectorName { get; set; }
        public string RecInspectorPassportData { get; set; }
        public string RecCashierName { get; set; }
        public string RecCashierPassportData { get; set; }
        public decimal AmountDoubtful { get; set; }
        /// <summary>
        /// The shortage left after doubtful notes, clamped at zero. Shortage 200 with doubtful 50
        /// gives 150, while shortage 30 with doubtful 50 gives 0, not -20.
        /// </summary>
        public decimal AmountShortageNoDoubtful
        {
            get { return (AmountShortage - AmountDoubtful) > 0 ? AmountShortage - AmountDoubtful : 0; }
        }
        public decimal AmountShortageEquivalentNoDoubtful
        {
            get { return AmountShortageNoDoubtful * (decimal)AmountRate; }
        }
        public decimal AmountDoubtfulEquivalent
        {
            get { return AmountDoubtful * (decimal)AmountRate; }
        }
        public decimal AmountNonPayment { get; set; }
        /// <summary>
        /// Non-payment is kept apart from the shortage. AmountShortageNoDoubtful subtracts only
        /// AmountDoubtful, so the sample's non-payment of 5 leaves it at 150.
        /// </summary>
        public decimal AmountNonPaymentEquivalent
        {
            get { return AmountNonPayment * (decimal)AmountRate; }
        }
        /// <summary>
        /// Set independently; no derived property reads it.
        /// </summary>
        public decimal AmountTransaction { get; set; }
        public string CurrencyIso3LetterCode { get; set; }
        public int CurrencyIsoNumericCode { get; set; }
        public bool IsCurrency { get; set; }
        public string Account { get; set; }
        public string Symbol { get; set; }
        public string RecGuiltyName { get; set; }
        /// <summary>
        /// May be null; DoubtfulNotesWrapper treats null like an empty list.
        /// </summary>
        public List<DoubtfulData> DoubtfulNotes { get; set; }

        /// <summary>
        /// Builds a new list on each read, copying the five fields of each note into read-only
        /// anonymous objects. A null or empty DoubtfulNotes gives an empty list, and adding to the
        /// result does not change DoubtfulNotes.
        /// </summary>
        public List<object> DoubtfulNotesWrapper
        {
            get
            {
                var result = new List<object>();
                if (DoubtfulNotes != null && DoubtfulNotes.Count > 0)
                {
                    foreach (var doubtfulData in DoubtfulNotes)
                        result.Add(new
                            {
                                doubtfulData.Year,
                                doubtfulData.CurrencyIso3LetterCode,
                                doubtfulData.CurrencyIsoNumericCode,
                                doubtfulData.Nominal,
                                doubtfulData.SerialNum
                            });
                }

                return result;
            }
        }

        public string DoubtfulNotesConfiscationNum { get; set; }
        public DateTime? DoubtfulNotesConfiscationDate { get; set; }
        /// <summary>
        /// Filled by the caller. Nothing in the class builds it from DoubtfulNotes, so the two can
        /// disagree.
        /// </summary>
        public string DoubtfulNotesFormatted { get; set; }
        public string SeniorCollectorName { get; set; }
        public string SeniorCollectorIdentityCardNum { get; set; }
        public string CollectorName { get; set; }
        public string CollectorIdentityCardNum { get; set; }
        public string DutyCollectorName { get; set; }
        public string DutyCollectorIdentityCardNum { get; set; }

        /// <summary>
        /// True only when the actual amount equals the declared amount; doubtful and non-payment
        /// amounts play no part.
        /// </summary>
        public bool IsRecalculatedWithoutSurplusShortage => Difference == 0;

        public bool IsDetectedSurplus => AmountSurplus > 0;

        /// <summary>
        /// Differs from ShortageWithoutDoubtful when the shortage is smaller than the doubtful
        /// amount: shortage 30 with doubtful 50 makes this true but ShortageWithoutDoubtful false.
        /// With 200 and 50 both are true, and with 50 and 50 only ShortageIsDoubtful is true.
        /// </summary>
        public bool IsDetectedShortage => AmountShortage > 0 && AmountShortage != AmountDoubtful;

        public bool IsDetectedDoubtful => AmountDoubtful > 0;

        public bool ShortageWithoutDoubtful => AmountShortage > 0 && AmountShortage > AmountDoubtful;

        public bool ShortageIsDoubtful => AmountShortage > 0 && AmountShortage == AmountDoubtful;

        /// <summary>
        /// Builds a sample with placeholder text, EncashDate of today, and AcceptDate and
        /// RecalculationDate of tomorrow. Its amounts give a shortage of 200, of which 50 is
        /// doubtful. Properties it does not set keep their defaults: CollectionPointName,
        /// AcceptedRouteNum, Account and the collector names stay null, and IsCurrency stays false.
        /// </summary>
        public static IncashAtmPaymentPurposeData MakeFake()
        {
            return new IncashAtmPaymentPurposeData
                   {
                       AtmBankName = "Банк",
                       AtmNum = "Краткий №",
                       AtmFullNum = "Полный №",
                       AtmKind = "Вид",
                       AtmAddress = "Адрес ATM", AtmLocation = "Расположение ATM",
                       CollectionPointAddress = "г.Примерск, ул. Примерная, 1",
                       CollectionPointArea = "Примерская",
                       CollectionPointCity = "Примерск",
                       CollectionPointStreet = "ул. Примерная, 1",
                       CollectionPointNote = "Точка инкассации. Примечание",
                       EncashDate = DateTime.Today,
                       Operation = "Разгрузка",
                       AcceptDate = DateTime.Today.AddDays(1),
                       EncashInspectorName = "Ответственный за прием. ФИО",
                       EncashInspectorPassportData = "Ответственный за прием. Паспортные данные",
                       RecalculationDate = DateTime.Today.AddDays(1),
                       RecInspectorName = "Ответственный за пересчет. ФИО",
                       RecInspectorPassportData = "Ответственный за пересчет. Паспортные данные",
                       RecCashierName = "Кассир, которые пересчитал. ФИО",
                       RecCashierPassportData = "Кассир, которые пересчитал. Паспортные данные",
                       AmountRate = 1, AmountDeclared = 5000.00M, AmountActual = 4800.00M,
                       AmountDoubtful = 50.00M, AmountNonPayment = 5,
                       AmountTransaction = 5000.00M,
                       CurrencyIso3LetterCode = IxvaTec.Shared.CustomTypes.Currency.Uah.Iso3LetterCode, 
                       CurrencyIsoNumericCode = IxvaTec.Shared.CustomTypes.Currency.Uah.IsoNumericCode, 
                       Symbol = "32",
                       DoubtfulNotesConfiscationNum = "Справка об изъятии. Номер",
                       DoubtfulNotesConfiscationDate = DateTime.Today,
                       DoubtfulNotes = new List<DoubtfulData>
                           {
                               new DoubtfulData
                               {
                                   Year = 2000, 
                                   CurrencyIso3LetterCode = IxvaTec.Shared.CustomTypes.Currency.Uah.Iso3LetterCode,
                                   CurrencyIsoNumericCode = IxvaTec.Shared.CustomTypes.Currency.Uah.IsoNumericCode, 
                                   Nominal = 10.00M, 
                                   SerialNum = "ГВ12345432"
                               },
                               new DoubtfulData
                               {
                                   Year = 2010, 
                                   CurrencyIso3LetterCode = IxvaTec.Shared.CustomTypes.Currency.Uah.Iso3LetterCode,
                                   CurrencyIsoNumericCode = IxvaTec.Shared.CustomTypes.Currency.Uah.IsoNumericCode, 
                                   Nominal = 20.00M, 
                                   SerialNum = "ГВ12345123"
                               },
                               new DoubtfulData
                               {
                                   Year = 2012, 
                                   CurrencyIso3LetterCode = IxvaTec.Shared.CustomTypes.Currency.Uah.Iso3LetterCode,
                                   CurrencyIsoNumericCode = IxvaTec.Shared.CustomTypes.Currency.Uah.IsoNumericCode, 
                                   Nominal = 20.00M, 
                                   SerialNum = "ГВ12345124"
                               }
                           },
                       DoubtfulNotesFormatted = "10.00 UAH №ГВ12345432 2000р, 20.00 UAH №ГВ12345123 2010р, 20.00 UAH №ГВ12345124 2012р",
                       RecGuiltyName = "Иванов И.И."
                   };
        }
    }
}
