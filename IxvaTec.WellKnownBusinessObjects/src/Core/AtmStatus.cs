using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    ///  Статус деятельности банкомата.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum AtmStatus
    {
        /// <summary>
        ///  В работе.
        /// </summary>
        [EnumMember]
        Active = 0,

        /// <summary>
        ///  Выведен из деятельности.
        /// </summary>
        [EnumMember]
        Inactivated
    }
}
