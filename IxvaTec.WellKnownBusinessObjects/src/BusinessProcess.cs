/*
 * Directions of a business process, serialized as a data-contract enum.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum BusinessProcess
    {
        [EnumMember]InCash,
        [EnumMember]OutCash,
        /// <summary>
        /// Value 2 is skipped, so Transit is 3; it carries a Customer attribute naming Demo and one
        /// other customer.
        /// </summary>
        [EnumMember][Customer(Customers.Demo, Customers.Norvilia)]Transit = 3,
    }
}
