using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Вид кредитного учреждения (учреждения, осуществляющий сбор наличности).
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum BankType
    {
        /// <summary>
        /// Не определен.
        /// </summary>
        [EnumMember]
        None = -1,

        /// <summary>
        /// Головное управление.
        /// </summary>
        [EnumMember]
        CentralOffice = 0,

        /// <summary>
        /// Дирекция.
        /// </summary>
        [EnumMember]
        Direction = 1,

        /// <summary>
        /// Филиал.
        /// </summary>
        [EnumMember]
        LocalBranch = 2,

        /// <summary>
        /// Представительство филиала.
        /// </summary>
        [EnumMember]
        LocalRepresentativeOffice = 3,

        /// <summary>
        /// Обменный пункт
        /// </summary>
        [EnumMember]
        ExchangeOffice = 4,

        /// <summary>
        /// Внешний филиал.
        /// </summary>
        [EnumMember]
        ExternalBranch = 5,

        /// <summary>
        /// Внешнее представительство филиала.
        /// </summary>
        [EnumMember]
        ExternalRepresentativeOffice = 6
    }
}
