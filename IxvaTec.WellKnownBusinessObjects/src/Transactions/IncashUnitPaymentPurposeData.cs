/*
 * Holds the data for a document that records cash taken in from a unit: the unit, head
 * organisation and collection point, the collection, acceptance and recount steps with their
 * people and dates, currency fields and a list of doubtful notes. Only AmountDeclared,
 * AmountActual, AmountDoubtful, AmountNonPayment and AmountRate are stored. Every surplus,
 * shortage, equivalent and flag property is recomputed from them on each read, so no derived value
 * goes stale and the fields can be set in any order. MakeFake returns a filled sample with a
 * shortage that is partly covered by doubtful notes.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
	using System;
	using System.Collections.Generic;
	using IxvaTec.Shared.CustomTypes;
	using IxvaTec.WellKnownBusinessObjects.Enquiries;



	// Назначение документа - внесение ПТ (Unit_InCash_Incash)
	public class IncashUnitPaymentPurposeData: IPaymentPurposeData, IUnitPaymentPurposeData, IPPWithIncashData, IPPWithDoubtfulData, IPPWithMainOrganizationData, IPPWithCollectionPointData, IPPWithEnquiryData
	{
		// Отделение
		public string UnitName { get; set; }


		// Головная организация (банк)
		public string MainOrganizationName { get; set; }


		// Точка инкассации
		public string CollectionPointName { get; set; }
		public string CollectionPointAtmFullNum { get; set; }		// 1574
		public string CollectionPointAtmNum { get; set; }		// 1574
		public string CollectionPointTypeString { get; set; }		// тип точки инкассации
		public string CollectionPointAddress { get; set; }
		public string CollectionPointArea { get; set; }
		public string CollectionPointCity { get; set; }
		public string CollectionPointStreet { get; set; }
		public string CollectionPointSealing { get; set; }		// пломбиратор
		public string CollectionPointNote { get; set; }

		public DateTime EncashDate { get; set; }		// дата инкассации (ввода в эксплуатацию)

		public string Operation { get; set; }		// применяется для инкассаций с консолидацией ценностей


		public string AcceptedRouteNum { get; set; }		// выполненный маршрутный лист
		public DateTime AcceptDate { get; set; }		// дата приема


		public DateTime RecalculationDate { get; set; }		// дата пересчета
		public decimal AmountDeclared { get; set; }		// сумма, объявленная инкассаторами
		public decimal AmountActual { get; set; }		// сумма, посчитанная по факту инкассации
		/// <summary>
		/// Multiplier that turns a surplus, shortage, doubtful or unpaid amount into its
		/// equivalent. It is a double, so each equivalent casts it to decimal, and a NaN, infinite
		/// or out-of-range rate makes that cast throw OverflowException. Left at 0, it makes every
		/// equivalent 0.
		/// </summary>
		public double AmountRate { get; set; }		// курс
		public string EncashInspectorName { get; set; }		// сопровождающий при инкассации. ФИО
		public string EncashInspectorPassportData { get; set; }		// сопровождающий при инкассации. Паспортные данные
		public string RecInspectorName { get; set; }		// сопровождающий при пересчете. ФИО
		public string RecInspectorPassportData { get; set; }		// сопровождающий при пересчете. Паспортные данные
		public string RecCashierName { get; set; }		// кассовый работник, пересчитывавший ценности. ФИО
		public string RecCashierPassportData { get; set; }		// кассовый работник, пересчитывавший ценности. Паспортные данные

		public decimal AmountDoubtful { get; set; }		// Сумма подозрительных денег
		public decimal AmountNonPayment { get; set; }		// Невыплаченная сумма

		public decimal AmountTransaction { get; set; }		// Сумма транзакции (только для операций с Валютой)


		/// <summary>
		/// Each equivalent multiplies an amount by the rate: a shortage of 200 at rate 27.5 gives
		/// 5500.
		/// </summary>
		public decimal AmountSurplusEquivalent { get { return (this.AmountSurplus * (decimal)this.AmountRate); } }
		public decimal AmountShortageEquivalent { get { return (this.AmountShortage * (decimal)this.AmountRate); } }
		/// <summary>
		/// Surplus and shortage split the signed Difference so that at most one of them is
		/// non-zero: with 5000 declared and 4800 counted, Difference is -200, AmountSurplus is 0
		/// and AmountShortage is 200.
		/// </summary>
		public decimal AmountSurplus { get { return ((this.Difference > 0M) ? this.Difference : 0M); } }
		public decimal AmountShortage { get { return ((this.Difference < 0M) ? (this.Difference * -1M) : 0M); } }
		public decimal AmountOfDifference { get { return ((this.Difference < 0M) ? (this.Difference * -1M) : this.Difference); } }
		/// <summary>
		/// Positive means more was counted than declared, and negative means less; every derived
		/// amount above starts from this value.
		/// </summary>
		public decimal Difference { get { return (this.AmountActual - this.AmountDeclared); } }

		/// <summary>
		/// Shortage left after the doubtful amount is taken out, clamped at 0: a shortage of 200
		/// with 50 doubtful gives 150, while 300 doubtful gives 0 rather than -100.
		/// </summary>
		public decimal AmountShortageNoDoubtful { get { return ((this.AmountShortage - this.AmountDoubtful > 0M) ? (this.AmountShortage - this.AmountDoubtful) : 0M); } }
		public decimal AmountShortageEquivalentNoDoubtful { get { return (this.AmountShortageNoDoubtful * (decimal)this.AmountRate); } }
		public decimal AmountDoubtfulEquivalent { get { return (this.AmountDoubtful * (decimal)this.AmountRate); } }
		public decimal AmountNonPaymentEquivalent { get { return (this.AmountNonPayment * (decimal)this.AmountRate); } }

		/// <summary>
		/// Uses exact equality, so a difference of 0.01 already counts as a surplus or a shortage.
		/// </summary>
		public bool IsRecalculatedWithoutSurplusShortage { get { return (this.Difference==0M); } }
		public bool IsDetectedSurplus { get { return (this.AmountSurplus > 0M); } }
		/// <summary>
		/// True when a shortage exists and differs from the doubtful amount in either direction, so
		/// a shortage of 50 against 80 doubtful is true here even though ShortageWithoutDoubtful is
		/// false.
		/// </summary>
		public bool IsDetectedShortage { get { return ((this.AmountShortage > 0M) && (this.AmountShortage!=this.AmountDoubtful)); } }
		public bool IsDetectedDoubtful { get { return (this.AmountDoubtful > 0M); } }

		/// <summary>
		/// For a positive shortage, at most one of these two holds: equal to the doubtful amount
		/// gives ShortageIsDoubtful, larger gives ShortageWithoutDoubtful, and smaller gives
		/// neither.
		/// </summary>
		public bool ShortageWithoutDoubtful { get { return ((this.AmountShortage > 0M) && (this.AmountShortage > this.AmountDoubtful)); } }
		public bool ShortageIsDoubtful { get { return ((this.AmountShortage > 0M) && (this.AmountShortage == this.AmountDoubtful)); } }




		// признак обмена
		public string CurrencyIso3LetterCode { get; set; }		// код валюты ISO
		public Int32 CurrencyIsoNumericCode { get; set; }
		public bool IsCurrency { get; set; }
		public string Account { get; set; }
		public string Symbol { get; set; }


		public string RecGuiltyName { get; set; }		// ФИО виновного в излишке

		public List<DoubtfulData> DoubtfulNotes { get; set; }		// Список подозрительных купюр
		public string DoubtfulNotesConfiscationNum { get; set; } // Номер справки об изъятии
		public DateTime? DoubtfulNotesConfiscationDate { get; set; } // Дата справки об изъятии
		/// <summary>
		/// Set independently of DoubtfulNotes; nothing here builds it from the list, so the two can
		/// disagree unless the caller keeps them in step.
		/// </summary>
		public string DoubtfulNotesFormatted { get; set; }		// Подозрительные купюры в строку
		/// <summary>
		/// Builds a new list on every read and never returns null: a null or empty DoubtfulNotes
		/// yields an empty list. Each note is projected into an anonymous object that carries only
		/// Year, the two currency codes, Nominal and SerialNum. The elements are typed as object,
		/// so their members can be reached only through reflection or dynamic binding.
		/// </summary>
		public List<Object> DoubtfulNotesWrapper
		{
			get
			{
				var result = new List<Object>();
				if ((this.DoubtfulNotes!=null) && (this.DoubtfulNotes.Count>0))
				{
					foreach (var NoteInfo in this.DoubtfulNotes)
					{
						result.Add(new { NoteInfo.Year, NoteInfo.CurrencyIso3LetterCode, NoteInfo.CurrencyIsoNumericCode, NoteInfo.Nominal, NoteInfo.SerialNum });
					}
				}
				return result;
			}
		}

		public string EnquiryNum { get; set; }		// номер обращения
		public DateTime EnquiryDate { get; set; }		// дата обращения
		public string EnquiryNote { get; set; }		// примечание к обращению

		public string OffBalanceValueName { get; set; }		// внебалансовые деньги
		public string BagNum { get; set; }




		/// <summary>
		/// Sample values: 5000 declared and 4800 counted give a shortage of 200, of which 50 is
		/// doubtful, so IsDetectedShortage and ShortageWithoutDoubtful are true and
		/// AmountShortageNoDoubtful is 150. Dates are relative to the current clock, and
		/// IsCurrency, Account, Operation and AcceptedRouteNum keep their defaults.
		/// </summary>
		public static IncashUnitPaymentPurposeData MakeFake()
		{
			return new IncashUnitPaymentPurposeData()
			{
				UnitName = "Наименование отделения",
				MainOrganizationName = "Наименование головной организации",

				CollectionPointName = "Наименование точки инкассации",
				CollectionPointAddress = "Полный адрес точки инкассации",
				CollectionPointArea = "Область точки инкассации",
				CollectionPointCity = "Город точки инкассации",
				CollectionPointStreet = "Улица и номер дома точки инкассации",
				CollectionPointSealing = "Пломбиратор",
				CollectionPointNote = "Точка инкассации. Примечание",

				BagNum = "1234",

				EncashDate = DateTime.Now,
				AcceptDate = DateTime.Today.AddDays(1),
				EncashInspectorName = "Ответственный за прием. ФИО",
				EncashInspectorPassportData = "Ответственный за прием. Паспортные данные",

				RecalculationDate = DateTime.Now.AddDays(1),
				RecInspectorName = "Ответственный за пересчет. ФИО",
				RecInspectorPassportData = "Ответственный за пересчет. Паспортные данные",
				RecCashierName = "Кассир, которые пересчитал. ФИО",
				RecCashierPassportData = "Кассир, которые пересчитал. Паспортные данные",
				AmountRate = 1.000,
				AmountDeclared = 5000M,
				AmountActual = 4800M,
				AmountDoubtful = 50M,
				AmountNonPayment = 5M,
				AmountTransaction = 5000M,
				
				CurrencyIso3LetterCode = Currency.Uah.Iso3LetterCode,
				CurrencyIsoNumericCode = Currency.Uah.IsoNumericCode,
				Symbol = "32",

				DoubtfulNotesConfiscationNum = "Справка об изъятии. Номер",
				DoubtfulNotesConfiscationDate = DateTime.Today,
				DoubtfulNotes = new List<DoubtfulData>()
				{
					new DoubtfulData() { Year = 2000, CurrencyIso3LetterCode = Currency.Uah.Iso3LetterCode, CurrencyIsoNumericCode = Currency.Uah.IsoNumericCode, Nominal = 10M, SerialNum = "ГВ12345432" },
					new DoubtfulData() { Year = 2010, CurrencyIso3LetterCode = Currency.Uah.Iso3LetterCode, CurrencyIsoNumericCode = Currency.Uah.IsoNumericCode, Nominal = 20M, SerialNum = "ГВ12345123" },
					new DoubtfulData() { Year = 2012, CurrencyIso3LetterCode = Currency.Uah.Iso3LetterCode, CurrencyIsoNumericCode = Currency.Uah.IsoNumericCode, Nominal = 20M, SerialNum = "ГВ12345124" }
				},
				DoubtfulNotesFormatted = "10.00 UAH №ГВ12345432 2000р, 20.00 UAH №ГВ12345123 2010р, 20.00 UAH №ГВ12345124 2012р",

				OffBalanceValueName = "БПК CHIP Visa Bussiness PayWave- bin 457639",

				RecGuiltyName = "Иванов И.И.",


				EnquiryDate = DateTime.Now,
				EnquiryNote = "444/20/909",
				EnquiryNum = "000001/2019"
			};
		}
	}
}
