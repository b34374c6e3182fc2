using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    /// <summary>
    /// Режим рабочего дня.
    /// </summary>
    /// <remarks>
    /// http://www.consultant.ru/document/cons_doc_LAW_28399/975e2723716ac85b49c0119208b2aa48b7211461/
    /// http://www.consultant.ru/document/cons_doc_LAW_28399/c0eca267c6ca29dfc1d6b8dffe557ec439286b03/
    /// </remarks>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum WorkDayMode
    {
        /// <summary>
        /// Режим не определен.
        /// </summary>
        [EnumMember(Value = "N")]
        None = 0,

        /// <summary>
        /// Рабочий день.
        /// </summary>
        [EnumMember(Value = "W")]
        Working = 10,

        /// <summary>
        /// Нерабочий день.
        /// </summary>
        [EnumMember(Value = "NW")]
        NotWorking = 20
    }
}
