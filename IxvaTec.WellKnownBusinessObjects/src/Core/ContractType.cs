using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Тип договора.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum ContractType
    {
        /// <summary>
        /// Договор на обслуживание инкассации.
        /// </summary>
        [EnumMember]
        Collection = 0
    }
}
