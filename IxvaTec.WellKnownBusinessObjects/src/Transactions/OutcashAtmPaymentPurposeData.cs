/*
 * Carries the fields of a cash-out document for an ATM: enquiry references, the ATM's identity and
 * location, the collection point, the operation amount and route number, currency codes, and the
 * collectors, cashier and seal. Every member is a plain auto-property except SeniorCollector,
 * which forwards to SeniorCollectorName so that both names read and write one value. MakeFake
 * returns a partly filled sample.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
	using System;



	public class OutcashAtmPaymentPurposeData: IPaymentPurposeData, IAtmPaymentPurposeData, IPPWithCollectorData, IPPWithOutcashData, IPPWithCollectionPointData, IPPWithEnquiryData
	{
		public string EnquiryNum { get; set; }		// номер обращения
		public DateTime EnquiryDate { get; set; }		// дата обращения
		public string EnquiryNote { get; set; }		// примечание к обращению

		public string AtmBankName { get; set; }		// Наименование банка (Это банк, обслуживающий данный банкомат)
		public string AtmNum { get; set; }		// 1574
		public string AtmFullNum { get; set; }		// Все символы, от 1 до 8

		public string AtmKind { get; set; }		// тип банкомата
		public string AtmAddress { get; set; }
		public string ReserveNum { get; set; }		// номер резервного груза

		public string AtmLocation { get; set; }		// расположение банкомата



		public DateTime EncashDate { get; set; }		// дата инкассации (ввода в эксплуатацию)
		public string Operation { get; set; }		// применяется для инкассаций с консолидацией ценностей



		public decimal Amount { get; set; }		// сумма операции
		public string PostedRouteNum { get; set; }		// проводимый маршрутный лист


		/// <summary>
		/// The letter code and the numeric code are set separately, and nothing here keeps them
		/// consistent.
		/// </summary>
		public string CurrencyIso3LetterCode { get; set; }
		public Int32 CurrencyIsoNumericCode { get; set; }

		/// <summary>
		/// These dates are non-nullable, so an unset request or formation date reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		public DateTime RequestDate { get; set; }		// Дата требования
		public DateTime FormationDate { get; set; }   // Дата формирования

		/// <summary>
		/// Has no backing field of its own: setting SeniorCollector sets SeniorCollectorName, and
		/// reading either returns the same string, including null.
		/// </summary>
		public string SeniorCollector //Инкассатор
		{
			get
			{
				return SeniorCollectorName;
			}
			set
			{
				SeniorCollectorName = value;
			}
		}                  
		public string Cashier { get; set; }
		public string Sealing { get; set; }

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

		public string SeniorCollectorName { get; set; }
		public string SeniorCollectorIdentityCardNum { get; set; }
		public string CollectorName { get; set; }
		public string CollectorIdentityCardNum { get; set; }
		public string DutyCollectorName { get; set; }
		public string DutyCollectorIdentityCardNum { get; set; }
	 



		/// <summary>
		/// Sets the collector through SeniorCollector, so SeniorCollectorName reads the same value.
		/// The currency codes, CollectionPointName, CollectionPointSealing, RequestDate,
		/// FormationDate and the other collector fields keep their defaults, so the numeric
		/// currency code is 0 and those two dates are DateTime.MinValue.
		/// </summary>
		public static OutcashAtmPaymentPurposeData MakeFake()
		{
			return new OutcashAtmPaymentPurposeData()
			{
				AtmBankName = "Банк",
				AtmNum = "Краткий №",
				AtmFullNum = "Полный №",

				AtmKind = "Вид",
				AtmAddress = "Адрес ATM",
				AtmLocation = "Расположение ATM",

				CollectionPointAddress = "г.Донецк, ул. Примерная, 1",
				CollectionPointArea = "Донецкая",
				CollectionPointCity = "Донецк",
				CollectionPointStreet = "ул. Примерная, 1",
				CollectionPointNote = "Точка инкассации. Примечание",

				ReserveNum = "№ резервного груза",

				EnquiryNum = "123",
				EnquiryDate = DateTime.Today,
				EnquiryNote = "444/20/909",

				EncashDate = DateTime.Today,
				Operation = "Разгрузка/загрузка",
				Amount = 5000M,
				SeniorCollector = "Иванов И.И.",
				Cashier = "Петрова П.П.",
				Sealing = "44444",
				PostedRouteNum = "pr100"
			};
		}
	}
}
