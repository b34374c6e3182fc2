/*
 * Passport kinds as a data-contract enum; None is 0, and Book and IdCard take 2 and 4, so 1 and 3
 * are not assigned.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Administrator
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum PassportType
    {
        [EnumMember]None = 0,
        [EnumMember]Book = 2,
        [EnumMember]IdCard = 4,
    }
}
