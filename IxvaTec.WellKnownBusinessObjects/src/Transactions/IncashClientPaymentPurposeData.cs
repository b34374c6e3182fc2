/*
 * Holds the data for one cash-collection payment purpose: the client and collection point, the
 * contract, the people who collected and recounted the cash, the declared and actual amounts,
 * doubtful notes and packages. Stored values are plain settable properties. Surplus, shortage,
 * their rate-converted equivalents and the detection flags are recomputed on every read from
 * AmountActual, AmountDeclared, AmountDoubtful, AmountNonPayment and AmountRate, so they need no
 * refreshing after a setter runs. The wrapper properties flatten DoubtfulNotes and Packages into
 * new lists of anonymous objects on each read, and MakeFake builds a fully populated sample
 * instance.
 */
using System;
using System.Collections.Generic;
using IxvaTec.Shared.Localization;

namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    /// <summary>
    /// No constructor is declared, so after new both lists are null, the non-nullable dates hold
    /// DateTime.MinValue and all amounts and the rate are 0. The members below tolerate null lists.
    /// </summary>
    public class IncashClientPaymentPurposeData: IPaymentPurposeData,
        IClientPaymentPurposeData,
        IPPWithIncashData,
        IPPWithDoubtfulData,
        IPPWithMainOrganizationData,
        IPPWithCollectionPointData,
        IPPWithContractData,
        IPPWithPackageData
    {
        /// <summary>
        /// The descriptive fields below are plain auto-properties with no validation, and every
        /// string accepts null.
        /// </summary>
        public string ClientName { get; set; }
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
        public string ContractDocNum { get; set; }
        public string ContractAgreementNum { get; set; }
        public DateTime ContractStartDate { get; set; }
        /// <summary>
        /// ContractEndDate is the only contract date that may be null, so code reading it must
        /// handle the missing value.
        /// </summary>
        public DateTime? ContractEndDate { get; set; }
        public DateTime EncashDate { get; set; }
        public string Operation { get; set; }
        public string AcceptedRouteNum { get; set; }
        public DateTime AcceptDate { get; set; }
        public DateTime RecalculationDate { get; set; }
        /// <summary>
        /// AmountDeclared and AmountActual drive every derived amount below through Difference, so
        /// swapping them flips surplus and shortage.
        /// </summary>
        public decimal AmountDeclared { get; set; }
        public decimal AmountActual { get; set; }
        /// <summary>
        /// AmountRate is a double while the amounts are decimal, so each equivalent casts the rate
        /// to decimal on read. That explicit cast throws OverflowException when the rate is NaN,
        /// infinite or outside the decimal range. A rate of 0 makes every equivalent 0.
        /// </summary>
        public double AmountRate { get; set; }
        public string EncashInspectorName { get; set; }
        public string EncashInspectorPassportData { get; set; }
        public string RecInspectorName { get; set; }
        public string RecInspectorPassportData { get; set; }
        public string RecCashierName { get; set; }
        public string RecCashierPassportData { get; set; }
        /// <summary>
        /// AmountDoubtful never enters Difference. It is only compared with the derived shortage by
        /// the flags below and subtracted in AmountShortageNoDoubtful.
        /// </summary>
        public decimal AmountDoubtful { get; set; }
        public decimal AmountNonPayment { get; set; }
        public decimal AmountTransaction { get; set; }
        public string CurrencyIso3LetterCode { get; set; }
        public int CurrencyIsoNumericCode { get; set; }
        public bool IsCurrency { get; set; }
        public string Account { get; set; }
        public string Symbol { get; set; }
        public string RecGuiltyName { get; set; }
        /// <summary>
        /// May be null. DoubtfulNotesWrapper treats null and empty the same way.
        /// </summary>
        public List<DoubtfulData> DoubtfulNotes { get; set; }
        public string DoubtfulNotesConfiscationNum { get; set; }
        public DateTime? DoubtfulNotesConfiscationDate { get; set; }
        /// <summary>
        /// Stored text that is not built from DoubtfulNotes here, so it matches the list only when
        /// both are set consistently.
        /// </summary>
        public string DoubtfulNotesFormatted { get; set; }
        public List<PackageData> Packages { get; set; }
        public DateTime PaymentForServicesStartDate { get; set; }
        public DateTime PaymentForServicesEndDate { get; set; }
        public decimal PaymentForIncashAmountCharge { get; set; }
        /// <summary>
        /// Unlike the prefixed members in the region below, which are read-only aliases, this
        /// prefixed name is a real settable property.
        /// </summary>
        public string EncashmentInfoBagNum { get; set; }

        #region Backward compatebility
        /// <summary>
        /// Each obsolete member only returns the current property it names, so it has no setter and
        /// always equals that property. Because Obsolete is applied without the error flag, callers
        /// get a compile-time warning rather than an error.
        /// </summary>
        [Obsolete("This property is obsolete. Use EncashDate property")]
        public DateTime EncashmentInfoEncashDate { get { return EncashDate; } }

        [Obsolete("This property is obsolete. Use RecalculationDate property")]
        public DateTime EncashmentInfoRecalculationDate { get { return RecalculationDate; }  }
        [Obsolete("This property is obsolete. Use AmountDeclared property")]
        public decimal EncashmentInfoAmountDeclared { get { return AmountDeclared; } }
        [Obsolete("This property is obsolete. Use AmountActual property")]
        public decimal EncashmentInfoAmountActual { get { return AmountActual; } }
        [Obsolete("This property is obsolete. Use Symbol property")]
        public string EncashmentInfoSymbol { get { return Symbol; } }
        [Obsolete("This property is obsolete. Use AmountSurplus property")]
        public decimal EncashmentInfoAmountSurplus { get { return AmountSurplus; } }
        [Obsolete("This property is obsolete. Use AmountShortage property")]
        public decimal EncashmentInfoAmountShortage { get { return AmountShortage; } }
        [Obsolete("This property is obsolete. Use AmountOfDifference property")]
        public decimal EncashmentInfoAmountOfDifference { get { return AmountOfDifference; } }
        #endregion

        #region Props
        /// <summary>
        /// The equivalents multiply an amount by AmountRate at read time. With the sample rate of 1
        /// they equal the amount itself.
        /// </summary>
        public decimal AmountSurplusEquivalent { get { return AmountSurplus * (decimal)AmountRate; } }
        public decimal AmountShortageEquivalent { get { return AmountShortage * (decimal)AmountRate; } }
        /// <summary>
        /// Surplus and shortage split the signed Difference so that at most one of them is
        /// non-zero. For example, declared 5000 and actual 4800 give a Difference of -200, an
        /// AmountSurplus of 0 and an AmountShortage of 200.
        /// </summary>
        public decimal AmountSurplus { get { return Difference > 0 ? Difference : 0; } }
        public decimal AmountShortage { get { return Difference < 0 ? Difference * -1 : 0; } }
        /// <summary>
        /// The absolute value of Difference, so it equals whichever of surplus or shortage is
        /// non-zero: 200 in the example above.
        /// </summary>
        public decimal AmountOfDifference { get { return Difference < 0 ? Difference * -1 : Difference; } }
        /// <summary>
        /// Positive when more cash was counted than declared, negative when less, and 0 when they
        /// match.
        /// </summary>
        public decimal Difference { get { return AmountActual - AmountDeclared; } }

        /// <summary>
        /// Takes the doubtful amount off the shortage, clamped at 0 so it never goes negative. A
        /// shortage of 200 with 50 doubtful gives 150, while a shortage of 30 with 50 doubtful
        /// gives 0.
        /// </summary>
        public decimal AmountShortageNoDoubtful { get {return AmountShortage - AmountDoubtful > 0 ? AmountShortage - AmountDoubtful : 0; } }
        public decimal AmountShortageEquivalentNoDoubtful { get { return AmountShortageNoDoubtful * (decimal)AmountRate; } }

        public decimal AmountDoubtfulEquivalent { get { return AmountDoubtful * (decimal)AmountRate; } }
        public decimal AmountNonPaymentEquivalent { get { return AmountNonPayment * (decimal)AmountRate; } }

        /// <summary>
        /// True only when the actual and declared amounts match exactly, whatever the doubtful or
        /// non-payment amounts are.
        /// </summary>
        public bool IsRecalculatedWithoutSurplusShortage { get { return Difference == 0; } }

        public bool IsDetectedSurplus { get { return AmountSurplus > 0; } }
        /// <summary>
        /// A shortage is reported only when it differs from the doubtful amount. A shortage of 200
        /// against 50 doubtful counts, 50 against 50 does not, and 30 against 50 still counts.
        /// </summary>
        public bool IsDetectedShortage { get { return AmountShortage > 0 && AmountShortage != AmountDoubtful; } }
        public bool IsDetectedDoubtful { get { return AmountDoubtful > 0;} }
        /// <summary>
        /// Requires the shortage to exceed the doubtful amount, so unlike IsDetectedShortage it is
        /// false for a shortage of 30 against 50 doubtful.
        /// </summary>
        public bool ShortageWithoutDoubtful { get { return AmountShortage > 0 && AmountShortage > AmountDoubtful; } }
        /// <summary>
        /// True when the whole shortage equals the doubtful amount. Together with
        /// ShortageWithoutDoubtful it separates positive shortages into above and equal cases; a
        /// shortage below the doubtful amount sets neither flag.
        /// </summary>
        public bool ShortageIsDoubtful { get { return AmountShortage > 0 && AmountShortage == AmountDoubtful; } }
        #endregion

        #region Calculation flags
        /// <summary>
        /// These flags are set by the caller and are not derived from Packages or the currency
        /// fields.
        /// </summary>
        public bool IsContainerWithPackage { get; set; }
        public bool IsContainerWithDefaultCurrency { get; set; }
        /// <summary>
        /// Always the inverse of IsContainerWithDefaultCurrency. Since that flag defaults to false,
        /// a new instance reports foreign currency.
        /// </summary>
        public bool IsContainerWithForeignCurrency { get { return !IsContainerWithDefaultCurrency; } }
        #endregion

        #region Wrappers
        /// <summary>
        /// Builds a new list on every read, so changes to the returned list never reach
        /// DoubtfulNotes, and each read allocates again.
        /// </summary>
        public List<object> DoubtfulNotesWrapper
        {
            get
            {
                var list = new List<object>();
                // Null and empty DoubtfulNotes both yield an empty list rather than null, so
                // callers can enumerate the result without a check.
                if (DoubtfulNotes != null && DoubtfulNotes.Count > 0)
                {
                    foreach (var note in DoubtfulNotes)
                    {
                        // Each note becomes an anonymous object whose property names match the
                        // source members, because the initializer uses member access. A null
                        // element in DoubtfulNotes throws NullReferenceException here.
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
                return list;
            }
        }

        /// <summary>
        /// Follows the same pattern as DoubtfulNotesWrapper for Packages: a fresh list on every
        /// read, empty for null or empty input.
        /// </summary>
        public List<object> PackagesWrapper
        {
            get
            {
                var list = new List<object>();
                if (Packages != null && Packages.Count > 0)
                {
                    foreach (var item in Packages)
                    {
                        // Copies each value that PackageData exposes at the moment of the read.
                        // Later changes to a package therefore do not show in a list that was
                        // already returned.
                        list.Add(
                            new
                            {
                                item.Num,
                                item.Comment,
                                item.AmountDeclared,
                                item.AmountActual,
                                item.AmountRate,
                                item.AmountSurplus,
                                item.AmountSurplusEquivalent,
                                item.AmountShortage,
                                item.AmountShortageEquivalent,
                                item.AmountShortageNoDoubtful,
                                item.AmountShortageEquivalentNoDoubtful,
                                item.AmountDoubtful,
                                item.AmountDoubtfulEquivalent,
                                item.AmountNonPayment,
                                item.AmountNonPaymentEquivalent,
                                item.AmountOfDifference,
                                item.Difference,
                                item.IsRecalculatedWithoutSurplusShortage,
                                item.IsDetectedSurplus, item.IsDetectedShortage, item.IsDetectedDoubtful,
                                item.ShortageWithoutDoubtful, item.ShortageIsDoubtful,
                            });
                    }
                }
                return list;
            }
        }
        #endregion

        #region Test data
        /// <summary>
        /// The sample's dates come from the current clock, so two calls give different dates. The
        /// amounts exercise the shortage path: declared 5000 and actual 4800 give a shortage of
        /// 200, of which 150 remains after the 50 doubtful. As a result, IsDetectedShortage and
        /// ShortageWithoutDoubtful are true and ShortageIsDoubtful is false.
        /// </summary>
        public static IncashClientPaymentPurposeData MakeFake()
        {
            // IsContainerWithDefaultCurrency is not set, so the sample reports
            // IsContainerWithForeignCurrency as true.
            return new IncashClientPaymentPurposeData
                           {
                               ClientName = "ООО \"РОМАШКА\"",
                               MainOrganizationName = "РОМАШКА ХОЛДИНГ",
                               CollectionPointName = "Главный офис",
                               CollectionPointTypeString = ResourceEnumConverter.ConvertToString(CollectionPointType.Client),
                               CollectionPointAtmFullNum = "123456",
                               CollectionPointAtmNum = "123",
                               CollectionPointAddress = "г.Донецк, ул. Примерная, 1",
                               CollectionPointArea = "Донецкая",
                               CollectionPointCity = "Донецк",
                               CollectionPointStreet = "ул. Примерная, 1",
                               CollectionPointSealing = "55555",
                               CollectionPointNote = "Точка инкассации. Примечание",
                               EncashmentInfoBagNum = "1234",
                               EncashDate = DateTime.Now,
                               AcceptDate = DateTime.Today.AddDays(1),
                               EncashInspectorName = "Ответственный за прием. ФИО",
                               EncashInspectorPassportData = "Ответственный за прием. Паспортные данные",
                               RecalculationDate = DateTime.Now.AddDays(1),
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
                               Account = "2600123456",
                               Symbol = "32",
                               DoubtfulNotesConfiscationNum = "Справка об изъятии. Номер",
                               DoubtfulNotesConfiscationDate = DateTime.Today,
                               DoubtfulNotes = new List<DoubtfulData>
                                                   {
                                                       new DoubtfulData
                                                           {
                                                               // DoubtfulNotesFormatted further down lists these
                                                               // same three notes, since nothing in the class
                                                               // derives one from the other.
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
                               Packages = new List<PackageData>
                                              {
                                                  new PackageData
                                                      {
                                                          // Package amounts are independent of the top-level
                                                          // ones and the class never totals them: the three
                                                          // declared amounts add up to 450 and the actual ones
                                                          // to 395, not 5000 and 4800.
                                                          Num =  "1001",
                                                          Comment = "Иванова И.И.",
                                                          AmountRate = 1,
                                                          AmountDeclared = 50,
                                                          AmountActual = 45,
                                                          AmountDoubtful = 0,
                                                          AmountNonPayment = 5
                                                      },
                                                  new PackageData
                                                      {
                                                          Num =  "1002",
                                                          Comment = "Иванова И.И.",
                                                          AmountRate = 1,
                                                          AmountDeclared = 200,
                                                          AmountActual = 160,
                                                          AmountDoubtful = 40,
                                                          AmountNonPayment = 0
                                                      },
                                                  new PackageData
                                                      {
                                                          Num =  "1003",
                                                          Comment = "Петрова А.А.",
                                                          AmountRate = 1,
                                                          AmountDeclared = 200,
                                                          AmountActual = 190,
                                                          AmountDoubtful = 10,
                                                          AmountNonPayment = 0
                                                      },
                                              },
                               ContractDocNum = "12/21",
                               ContractAgreementNum = "1",
                               ContractStartDate = DateTime.Now,
                               ContractEndDate = DateTime.Now.AddYears(1),
                               PaymentForServicesStartDate = DateTime.Now,
                               PaymentForServicesEndDate = DateTime.Now.AddYears(1),
                               PaymentForIncashAmountCharge = 100,
                               IsContainerWithPackage = true,
                               RecGuiltyName = "Иванов И.И."
                           };
        }
        #endregion
    }
}
