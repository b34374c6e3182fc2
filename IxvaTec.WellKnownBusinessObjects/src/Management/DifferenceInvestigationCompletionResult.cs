/*
 * Completion results of a difference investigation. Each is serialized as the short code in its
 * EnumMember Value, not as its name. The numbers are None 0, InvestigationStarted 10 and SetGuilty
 * 20.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Management
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DifferenceInvestigationCompletionResult
    {
        [EnumMember(Value = "N")]
        None,

        [EnumMember(Value = "IS")]
        InvestigationStarted = 10,

        [EnumMember(Value = "SG")]
        SetGuilty = 20,

        /// <summary>
        /// The repayment results start at 51, so RepaidBySurplus is 52 and RepaidByDoubtful is 53.
        /// </summary>
        [EnumMember(Value = "RBG")]
        RepaidByGuilty = 51,

        [EnumMember(Value = "RBS")]
        RepaidBySurplus,

        [EnumMember(Value = "RBD")]
        RepaidByDoubtful
    }
}
