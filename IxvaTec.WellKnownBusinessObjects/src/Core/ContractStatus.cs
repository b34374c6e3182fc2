using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Состояние договора.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum ContractStatus
    {
        /// <summary>
        /// Действующая.
        /// </summary>
        [EnumMember]
        Active = 0,
        
        /// <summary>
        /// В архиве.
        /// </summary>
        [EnumMember]
        NotActive = 1
    }
}
