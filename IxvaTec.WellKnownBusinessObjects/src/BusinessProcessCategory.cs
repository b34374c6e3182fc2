/*
 * Business process categories as a data-contract enum; Client is pinned to 0 and the rest follow
 * declaration order, so Billing is 4.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum BusinessProcessCategory
    {
        [EnumMember]Client = 0,
        [EnumMember]Unit,
        [EnumMember]Atm,
        [EnumMember]Interbank,
        [EnumMember]Billing
    }
}
