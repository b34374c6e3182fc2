/*
 * Investigation states: New is 0 and the default, InProcess is 1 and Completed is 2. Each is
 * serialized by member name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Management
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DifferenceInvestigationStatus
    {
        [EnumMember]
        New,

        [EnumMember]
        InProcess,

        [EnumMember]
        Completed
    }
}
