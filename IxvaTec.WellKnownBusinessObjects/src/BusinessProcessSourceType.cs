/*
 * Origins of a business process as a data-contract enum; None is -1 and CashCenter is 0, and
 * neither of those two carries a Customer attribute.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum BusinessProcessSourceType
    {
        [EnumMember]None = -1,
        [EnumMember]CashCenter = 0,
        /// <summary>
        /// Client through Terminal follow on implicitly as 1 to 5; each of them, and Transit,
        /// carries a Customer attribute whose list always includes Demo.
        /// </summary>
        [EnumMember][Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.ALDEREN, Customers.Unison)]Client,
        [EnumMember][Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.ALDEREN, Customers.Cyvemex)]Unit,
        [EnumMember][Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.Cyvemex)]Atm,
        [EnumMember][Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.BELBERO, Customers.TORVITO, Customers.Cyvemex)]Interbank,
        [EnumMember][Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Unison)]Terminal,
        /// <summary>
        /// Transit is pinned to 10, so 6 to 9 are not assigned; its Customer list names only Demo
        /// and one other customer.
        /// </summary>
        [EnumMember][Customer(Customers.Demo, Customers.Norvilia)]Transit = 10,
    }
}
