namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
	using System;
	using IxvaTec.WellKnownBusinessObjects.Enquiries;



	// Назначение документа - выдача отделению (Unit_OutCash_*)
	public class OutcashUnitPaymentPurposeData: IPaymentPurposeData, IUnitPaymentPurposeData, IPPWithMainOrganizationData, IPPWithCollectionPointData, IPPWithOutcashData, IPPWithEnquiryData
	{
		// Отделение
		public string UnitName { get; set; }


		// Головная организация (банк)
		public string MainOrganizationName { get; set; }


		// Точка инкассации
		public string CollectionPointName { get; set; }
		/// <summary>
		/// These collection point fields have the same names as in the other purpose data classes,
		/// so one template field can serve every class that implements IPPWithCollectionPointData.
		/// </summary>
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
		/// <summary>
		/// Found only in the unit issue data among the issue classes shown.
		/// </summary>
		public string ContainerNum { get; set; }		// номер контейнера

		/// <summary>
		/// A single amount with no declared or actual split: issue documents have no surplus or
		/// shortage calculation.
		/// </summary>
		public decimal Amount { get; set; }		// сумма операции

		public string PostedRouteNum { get; set; }		// проводимый маршрутный лист


		/// <summary>
		/// Plain property holding the collector name; this class has no separate
		/// SeniorCollectorName.
		/// </summary>
		public string SeniorCollector { get; set; }		//Инкассатор
		public string Cashier { get; set; }
		public string Sealing { get; set; }
		

		public string OffBalanceValueName { get; set; }		// внебалансовые деньги

		public string CurrencyIso3LetterCode { get; set; }
		public Int32 CurrencyIsoNumericCode { get; set; }


		public string EnquiryNum { get; set; }		// номер обращения
		public DateTime EnquiryDate { get; set; }		// дата обращения
		public string EnquiryNote { get; set; }		// примечание к обращению
	}
}
