using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Состояние счета.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum AccountStatus
    {
        /// <summary>
        /// Активный.
        /// </summary>
        [EnumMember]
        Active = 0,

        /// <summary>
        /// В архиве.
        /// </summary>
        [EnumMember]
        Archive = 1
    }
}
