/*
 * Chooses which transaction date applies: Creation (0, the default value) or Confirmation (1).
 * Both are serialized by member name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum TransactionDateType
	{
        [EnumMember]
        Creation = 0,
        [EnumMember]
        Confirmation = 1
	}
}
