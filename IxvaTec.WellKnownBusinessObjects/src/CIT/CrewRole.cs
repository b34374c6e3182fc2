/*
 * Crew roles as a data-contract enum.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum CrewRole
    {
        /// <summary>
        /// EnumMember Value makes the first three serialize as the letters D, C and G instead of
        /// their names; Accompanying, numbered 100, serializes by name.
        /// </summary>
        [EnumMember(Value = "D")]Driver,
        [EnumMember(Value = "C")]Collector,
        [EnumMember(Value = "G")]Guard,
        [EnumMember]Accompanying = 100,
    }
}
