/*
 * Doubtful investigation states in steps of ten, from Waiting at 0 to Completed at 50. Each is
 * serialized as its EnumMember code, and Moving's Mg and Moved's M differ only by the trailing
 * letter.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Management
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DoubtfulInvestigationStatus
    {
        [EnumMember(Value = "W")]
        Waiting,

        [EnumMember(Value = "Mg")]
        Moving = 10,

        [EnumMember(Value = "Sg")]
        Sending = 20,

        [EnumMember(Value = "M")]
        Moved = 30,

        [EnumMember(Value = "I")]
        Investigation = 40,

        [EnumMember(Value = "C")]
        Completed = 50
    }
}
