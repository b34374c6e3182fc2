/*
 * Investigation locations: None is 0, NBU 10 and Inkasso 20. Unlike the sibling enums, these
 * members serialize by name rather than by short codes.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Management
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DoubtfulInvestigationLocation
    {
        [EnumMember]
        None,

        [EnumMember]
        NBU = 10,

        [EnumMember]
        Inkasso = 20
    }
}
