using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    /// <summary>
    /// Режим рабочего подсуточного периода.
    /// </summary>
    /// <remarks>
    /// http://www.consultant.ru/document/cons_doc_LAW_28399/975e2723716ac85b49c0119208b2aa48b7211461/
    /// http://www.consultant.ru/document/cons_doc_LAW_28399/c0eca267c6ca29dfc1d6b8dffe557ec439286b03/
    /// </remarks>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum SubWorkDayMode
    {
        /// <summary>
        /// Режим не определен.
        /// </summary>
        [EnumMember(Value = "N")]
        None = 0,

        /// <summary>
        /// Обучение.
        /// </summary>
        [EnumMember(Value = "T")]
        Training = 10,

        /// <summary>
        /// Командировка.
        /// </summary>
        [EnumMember(Value = "BT")]
        BusinessTrip = 20,

        /// <summary>
        /// Резерв.
        /// </summary>
        [EnumMember(Value = "R")]
        Reserve = 30,

        /// <summary>
        /// Выходной.
        /// </summary>
        [EnumMember(Value = "DO")]
        DayOff = 40,

        /// <summary>
        /// Отпуск.
        /// </summary>
        [EnumMember(Value = "V")]
        Vacation = 50,

        /// <summary>
        /// Больничный.
        /// </summary>
        [EnumMember(Value = "SD")]
        SickDay = 60
    }
}
