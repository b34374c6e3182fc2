/*
 * Result states: None is 0, Valid 1 and Counterfeit 2. Each is written as its one-letter
 * EnumMember code, so the codes must stay distinct.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Management
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DoubtfulInvestigationResultState
    {
        [EnumMember(Value = "N")]
        None,

        [EnumMember(Value = "V")]
        Valid,

        [EnumMember(Value = "C")]
        Counterfeit
    }
}
