using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Вид контейнера.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum ContainerType
    {
        /// <summary>
        /// Контейнер с наличностью клиента или отделения.
        /// </summary>
        [EnumMember]
        Container = 2,

        /// <summary>
        /// Мешок обработанной/необработанной наличности.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.ALDEREN, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Unison, Customers.Cyvemex)]
        Bag = 0,

        /// <summary>
        /// Cейф-пакет, сейф, сейф-контейнер.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.ALDEREN, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Unison, Customers.Cyvemex)]
        Terminal = 1
    }
}
