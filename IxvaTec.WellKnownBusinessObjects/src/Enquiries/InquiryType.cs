/*
 * Inquiry kinds numbered in declaration order from Other at 0, which is also the default, to Bank
 * at 6. ATM is 3 and ATMCashIn is 4, and the two are separate values.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Enquiries
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum InquiryType
    {
        [EnumMember]
        Other,

        [EnumMember]
        Client,

        [EnumMember]
        Branch,

        [EnumMember]
        ATM,

        [EnumMember]
        ATMCashIn,

        [EnumMember]
        Direction,

        [EnumMember]
        Bank
    }
}
