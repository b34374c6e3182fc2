/*
 * Cash-back kinds for a doubtful investigation: None is 0, CashMoney 1 and NonCashMoney 2. Each is
 * serialized as its short EnumMember code, not as its name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Management
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DoubtfulInvestigationCashBackType
    {
        [EnumMember(Value = "N")]
        None,

        [EnumMember(Value = "CM")]
        CashMoney,

        [EnumMember(Value = "NCM")]
        NonCashMoney
    }
}
