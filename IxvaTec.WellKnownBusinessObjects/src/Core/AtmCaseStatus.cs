using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    ///  Статус кассет.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum AtmCaseStatus
    {
        /// <summary>
        ///  Используется.
        /// </summary>
        [EnumMember]
        Used = 0,

        /// <summary>
        ///  Не используется.
        /// </summary>
        [EnumMember]
        NotUsed = 1
    }
}
