namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
	/// <summary>
	/// Static groups of purpose types. The arrays are public fields, so a caller could replace them
	/// or change their items.
	/// </summary>
	public struct PaymentPurposeTypes
	{
		// в области архива особые типы которые используются только для хранения по старым правилам
		// мы не можем их использовать динамически
		// 18.06.2019 - согласно постановлению, данные назначения больше не действительны

		static public PaymentPurposeType[] CanBeIndividual = { PaymentPurposeType.Client_InCash_EnrollmentEncashment };		// Внесение денег для зачисления на СКС


		/// <summary>
		/// Types that must not be offered for new use. Membership is by enum value, so renaming or
		/// renumbering these enum members changes this set.
		/// </summary>
		static public PaymentPurposeType[] NotUsable = {PaymentPurposeType.Not_Usable1, PaymentPurposeType.Not_Usable100, PaymentPurposeType.Not_Usable2,
												PaymentPurposeType.Not_Usable200, PaymentPurposeType.Not_Usable201, PaymentPurposeType.Not_Usable306,
												PaymentPurposeType.Not_Usable307
		};
	}
}
