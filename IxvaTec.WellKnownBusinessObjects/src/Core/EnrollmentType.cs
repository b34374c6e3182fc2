using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Вид зачисления.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum EnrollmentType
    {
        /// <summary>
        /// Предварительное.
        /// </summary>
        [EnumMember]
        Preliminary = 0,

        /// <summary>
        /// После пересчета.
        /// </summary>
        [EnumMember]
        AfterRecalculation = 1,

        /// <summary>
        /// Частичный
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Unison)]
        Partial = 2,

        /// <summary>
        /// Онлайн
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
        Online = 3
    }
}
