using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
	/// <summary>
	/// Формат счета.
	/// </summary>
	[DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
	[TypeConverter(typeof(LocalizedEnumConverter))]
	public enum AccountFormat
	{
		/// <summary>
		/// Не определен.
		/// </summary>
		[EnumMember]
		None = 0,

		/// <summary>
		/// Украинская нумерация счетов до 2019 года.
		/// </summary>
		[EnumMember]
		UkraineUntil2019 = 10,

		/// <summary>
		/// Украинская нумерация счетов IBAN.
		/// </summary>
		[EnumMember]
		UkraineIBAN = 20
	}
}
