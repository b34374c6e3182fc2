using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    /// <summary>
    /// Вид нормы рабочего времени.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum WorkNormKind
    {
        /// <summary>
        /// Стандартная норма.
        /// </summary>
        [EnumMember]
        Standard = 10,

        /// <summary>
        /// Норма для дежурного.
        /// </summary>
        [EnumMember]
        Duty = 20
    }
}
