/*
 * Collection point kinds as a data-contract enum; values follow declaration order from Unit at 0
 * to Cit at 4, with no None member.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum CollectionPointType
    {
        [EnumMember]Unit,
        [EnumMember]Atm,
        [EnumMember]Terminal,
        [EnumMember]Client,
        [EnumMember]Cit,
    }
}
