/*
 * Business process types as a data-contract enum whose values group in tens: Client 1, Unit 11,
 * Atm 21 and 22, interbank 31 and 32. PartyTypes.Detect maps party types onto three of them.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum BusinessProcessType
    {
        [EnumMember]None = 0,
        [EnumMember][Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.ALDEREN)]Client = 1,
        /// <summary>
        /// Unit is the only value besides None without a Customer attribute.
        /// </summary>
        [EnumMember]Unit = 11,
        [EnumMember][Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.Cyvemex)]Atm = 21,
        /// <summary>
        /// AtmCashIn sits next to Atm at 22, and its Customer list is Atm's list plus one more
        /// customer.
        /// </summary>
        [EnumMember][Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.ALDEREN, Customers.Cyvemex)]AtmCashIn = 22,
        [EnumMember][Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.BELBERO, Customers.TORVITO, Customers.Cyvemex)]InterbankInternal = 31,
        /// <summary>
        /// InterbankExternal's Customer list is InterbankInternal's list with one customer fewer.
        /// </summary>
        [EnumMember][Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.BELBERO, Customers.Cyvemex)]InterbankExternal = 32,
    }
}
