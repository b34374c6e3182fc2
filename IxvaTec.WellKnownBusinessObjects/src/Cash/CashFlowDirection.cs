using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Cash
{
    /// <summary>
    /// Направление потоков наличности.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum CashFlowDirection
    {
        /// <summary>
        /// Приход.
        /// </summary>
        [EnumMember]
        In = 0,

        /// <summary>
        /// Расход.
        /// </summary>
        [EnumMember]
        Out = 1
    }
}
