/*
 * Value kinds as a data-contract enum; Cash, Other and CashAndOther take 0 to 2, and Manual jumps
 * to 1000.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum ValueKind
    {
        [EnumMember]Cash = 0,
        [EnumMember]Other,
        [EnumMember]CashAndOther,
        [EnumMember]Manual = 1000,
    }
}
