using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Cash
{
    /// <summary>
    /// Подтип источника потоков наличности.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum CashFlowSourceSubtype
    {
        /// <summary>
        /// Другое.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Zenlalia, Customers.Norvilia)]
        Other = 0,

        /// <summary>
        /// Клиент.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Zenlalia, Customers.Norvilia)]
        Client = 1,

        /// <summary>
        /// Банковское учреждение.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Zenlalia)]
        Unit = 2,

        /// <summary>
        /// Банкомат.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Zenlalia)]
        ATM = 3,

        /// <summary>
        /// Межбанковская станция.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Zenlalia)]
        Interbank = 4,

        /// <summary>
        /// Касса обменник.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Zenlalia)]
        CashOffice = 5,

        /// <summary>
        /// Национальный банк.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Zenlalia)]
        NationalBank = 6,

        /// <summary>
        /// Счет в FlexCube
        /// </summary>
        [EnumMember]
        [Customer(Customers.BELBERO)]
        FlexCube = 7
    }
}
