/*
 * The two subsystems as a data-contract enum, with CashCenter fixed at 0 and CiT at 1.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum Subsystem
    {
        [EnumMember]CashCenter = 0,
        [EnumMember]CiT = 1,
    }
}
