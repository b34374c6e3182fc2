namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
	using System;
	using IxvaTec.WellKnownBusinessObjects.Enquiries;



	/// <summary>
	/// Document data for issuing cash to another bank, including exchange of damaged money and
	/// currency operations with commission.
	/// </summary>
	public class OutcashInterbankPaymentPurposeData: IPaymentPurposeData, IInterbankPaymentPurposeData, IPPWithMainOrganizationData, IPPWithCollectionPointData, IPPWithOutcashData, IPPWithEnquiryData
	{
		public string BankName { get; set; }		// наименование банка
		public bool IsNationalBank { get; set; }
		public bool IsNonResident { get; set; }

		public string MainOrganizationName { get; set; }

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

		public decimal Amount { get; set; }		// сумма операции
		public string PostedRouteNum { get; set; }		// проводимый маршрутный лист


		public string CurrencyIso3LetterCode { get; set; }
		public Int32 CurrencyIsoNumericCode { get; set; }



		public string EnquiryNum { get; set; }		// номер обращения
		public DateTime EnquiryDate { get; set; }		// дата обращения
		public string EnquiryNote { get; set; }		// примечание к обращению

		public string UnitName { get; set; }		// отделение для которого были взяты деньги

		// префиксированные для выдачи коммерческим банкам

		/// <summary>
		/// Иностранная валюта. Определяет формулировку проводки.
		/// <ru>Деньги предназначены в том числе для покупки иностранной валюты</ru>
		/// <uk>Гроші призначені у тому числі для купівлі іноземної валюти</uk>
		/// </summary>
		public bool ForForeignCurrency { get; set; }


		/// <summary>
		/// Предоплата. Определяет формат внебалансовой проводки.
		/// <ru>Активная валютно-обменная операция и деньги выданные в предоплату.</ru>
		/// <uk>Активна валютно-обмінна операція і гроші видані у передоплату.</uk>
		/// </summary>
		public bool IsPrepaid { get; set; }


		/// <summary>
		/// Собственная инкассация. Определяет формат внебалансовой проводки.
		/// <ru>Собственная инкассация вместо активной валютно-обменной операции.</ru>
		/// <uk>Власна інкасація замість активної валютно-обмінної операції.</uk>
		/// </summary>
		public bool IsOwnEncashService { get; set; }


		/// <summary>
		/// Обмен поврежденных денег государства
		/// </summary>
		public bool IsExchange { get; set; }

		/// <summary>
		/// Комиссия за валютообменную операцию
		/// </summary>
		public Decimal Commission { get; set; }

		/// <summary>
		/// Процент за валютообменную операцию
		/// </summary>
		public double CommissionPercentage { get; set; }

		/// <summary>
		/// Договор (контракт)
		/// </summary>
		public string Document { get; set; }

		/// <summary>
		/// Solvency category of the money; the four flags below expose it as one boolean each for
		/// templates.
		/// </summary>
		public EnquirySolvency Solvency { get; set; }
		public string EnquiryCashTargetDescription { get; set; }

		/// <summary>
		/// At most one of these four flags is true at a time, because each compares the same
		/// Solvency field to a different value. All of them are false for any other enum value.
		/// </summary>
		public bool IsValid { get { return (this.Solvency == EnquirySolvency.Valid); } }
		public bool IsUntil2003 { get { return (this.Solvency == EnquirySolvency.Until2003); } }
		public bool IsDilapidated { get { return (this.Solvency == EnquirySolvency.Dilapidated); } }
		public bool IsMuchDilapidated { get { return (this.Solvency == EnquirySolvency.MuchDilapidated); } }

		public string SeniorCollector { get; set; }		//Инкассатор
		public string SeniorCollectorIdentityCardNum { get; set; }
		public DateTime SeniorCollectorIdentityCardAvailableTo { get; set; }
		public string Cashier { get; set; }
		public string Sealing { get; set; }
		public string Inventory { get; set; }

		public string OffBalanceValueName { get; set; }		// внебалансовые деньги
		/// <summary>
		/// Stored as entered; it is not checked against Amount or AmountTransaction.
		/// </summary>
		public Decimal EnquiryDoubtfulAmount { get; set; }	// Сумма подозрительных купюр, обнаруженных при обработке обращения для расчетных банков
		public Decimal AmountTransaction { get; set; }		// Сумма транзакции (только для операций с Валютой)

		/// <summary>
		/// Sample data for templates. Document, Inventory and the identity card expiry use the
		/// current date, so printed output changes daily.
		/// </summary>
		public static OutcashInterbankPaymentPurposeData MakeFake()
		{
			return new OutcashInterbankPaymentPurposeData()
			{
				BankName = "Наименование банка",
				IsNationalBank = true,

				MainOrganizationName = "Наименование головной организации",

				CollectionPointName = "Наименование точки инкассации",
				CollectionPointAddress = "Полный адрес точки инкассации",
				CollectionPointArea = "Область точки инкассации",
				CollectionPointCity = "Город точки инкассации",
				CollectionPointStreet = "Улица и номер дома точки инкассации",
				CollectionPointSealing = "Пломбиратор точки инкассации",

				Commission = 50M,
				CommissionPercentage = 10.00,
				EnquiryNum = "123",
				Document = "договiр №3 вiд " + DateTime.Today.ToShortDateString(),
				EncashDate = DateTime.Today,
				Solvency = EnquirySolvency.Dilapidated,
				Amount = 5000M,
				SeniorCollector = "Иванов И.И.",
				SeniorCollectorIdentityCardNum = "123456",
				SeniorCollectorIdentityCardAvailableTo = DateTime.Today.AddYears(1),
				Cashier = "Петрова П.П.",
				Sealing = "44444",
				EnquiryNote = "444/20/909",
				EnquiryCashTargetDescription = "для виплати житлових субсидій ЦПЗ «Укрпошта»",
				Inventory = "№1 вiд "+DateTime.Today.ToShortDateString(),

				OffBalanceValueName = "БПК CHIP Visa Bussiness PayWave- bin 457639",
				EnquiryDoubtfulAmount = 2000M,
				AmountTransaction = 1000M
			};
		}
	}
}
