/*
 * Document attachment descriptions as a data-contract enum, with None at 0 and the other two at 1
 * and 2.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DocumentAttachmentDescription
    {
        [EnumMember]None = 0,
        [EnumMember]InInventory = 1,
        [EnumMember]InLetterOfAttorney = 2,
    }
}
