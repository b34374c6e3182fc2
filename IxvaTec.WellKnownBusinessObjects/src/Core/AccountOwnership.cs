using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
	/// <summary>
	/// Определяет, кто является владельцем счета по МФО.
	/// </summary>
	[DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
	public enum AccountOwnership
	{
		/// <summary>
		/// Основное МФО.
		/// </summary>
		[EnumMember]
		PrimaryMfo = 0,

		/// <summary>
		/// Дополнительное МФО.
		/// </summary>
		[EnumMember]
		SecondaryMfo = 1,

		/// <summary>
		/// Другое МФО.
		/// </summary>
		[EnumMember]
		OtherMfo = 2
	}
}
