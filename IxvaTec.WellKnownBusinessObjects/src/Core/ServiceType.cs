/*
 * Lists the kinds of service and tags each member with a Customer attribute that names the
 * customer values it applies to. TypeDescriptor-based conversion of these values goes through
 * PersonalizableEnumConverter. The data contract writes each member under its own name, so
 * renaming a member changes the text that is sent and read.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Fenteren.Shared.CustomTypes;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum ServiceType
    {
        /// <summary>
        /// Collection through Credit take the implicit values 0 to 4 and carry the same list of six
        /// customer values. The last member is pinned at 10, which leaves 5 to 9 unassigned.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.TORVITO, Customers.Norvilia, Customers.BELBERO, Customers.ALDEREN)]
        Collection,

        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.TORVITO, Customers.Norvilia, Customers.BELBERO, Customers.ALDEREN)]
        Conversion,
        
        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.TORVITO, Customers.Norvilia, Customers.BELBERO, Customers.ALDEREN)]
        Reconversion,

        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.TORVITO, Customers.Norvilia, Customers.BELBERO, Customers.ALDEREN)]
        NotConsistant,

        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.TORVITO, Customers.Norvilia, Customers.BELBERO, Customers.ALDEREN)]
        Credit,

        /// <summary>
        /// Zenlalia is listed in a different place here and BELBERO is left out, so this member is
        /// not offered for that customer.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.TORVITO, Customers.Norvilia, Customers.Zenlalia, Customers.ALDEREN)]
        Outsourcing = 10,
    }
}
