using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Тип банкомата.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum AtmTypes
    {
        /// <summary>
        /// Прием.
        /// </summary>
        [EnumMember]
        Reception = 0,

        /// <summary>
        /// Выдача.
        /// </summary>
        [EnumMember]
        Delivery = 1,

        /// <summary>
        /// Прием и выдача.
        /// </summary>
        [EnumMember]
        ReceptionDelivery = 2
    }
}
