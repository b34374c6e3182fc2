using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    /// <summary>
    /// Вид охраны для перемещения денег.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum GuardKind
    {
        /// <summary>
        /// Специальное оборудование.
        /// </summary>
        [EnumMember]
        SpecialDevice = 0,

        /// <summary>
        /// Вооруженная охрана.
        /// </summary>
        [EnumMember]
        ArmedGuard = 1
    }
}
