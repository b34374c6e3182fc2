/*
 * Ways an inquiry is received, numbered in declaration order from Manual at 0, the default, to
 * Integration at 5. Inserting a member shifts every value after it.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Enquiries
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum InquiryReceiveType
    {
        [EnumMember]
        Manual,

        [EnumMember]
        BankClient,

        [EnumMember]
        Email,

        [EnumMember]
        Automatically,

        [EnumMember]
        Web,

        [EnumMember]
        Integration
    }
}
