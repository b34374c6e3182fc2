namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
	using System;



	// Назначение документа - выдача клиенту (Client_OutCash_*)
	public class OutcashClientPaymentPurposeData: IPaymentPurposeData, IClientPaymentPurposeData, IPPWithMainOrganizationData, IPPWithCollectionPointData, IPPWithOutcashData, IPPWithEnquiryData
	{
		public string EnquiryNum { get; set; }		// номер обращения
		public DateTime EnquiryDate { get; set; }		// дата обращения
		public string EnquiryNote { get; set; }		// примечание к обращению

		public string ClientName { get; set; }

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
		/// <summary>
		/// Plain property here, independent of any name field. This is unlike the ATM class, where
		/// SeniorCollector wraps SeniorCollectorName.
		/// </summary>
		public string SeniorCollector { get; set; } //Инкассатор
		public string Cashier { get; set; }
		public string Sealing { get; set; }

		public string Symbol { get; set; }



		public string Document { get; set; }		// декларируется в контрактом


		/// <summary>
		/// Free text for the document; nothing here checks or derives it.
		/// </summary>
		public string TargetOutCash { get; set; }		// указывает цель выдачи




		/// <summary>
		/// Предоплата. Определяет формат внебалансовой проводки.
		/// <ru>Активная валютно-обменная операция и деньги выданные в предоплату.</ru>
		/// <uk>Активна валютно-обмінна операція і гроші видані у передоплату.</uk>
		/// </summary>
		public bool IsPrepaid { get; set; }
	}
}
