/*
 * Interbank cash targets: None is 0 and the default, Pensions is 10 and Subsidies is 20, with the
 * values between them unassigned.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Enquiries
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum InterbankCashTarget
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Pensions = 10,

        [EnumMember]
        Subsidies = 20
    }
}
