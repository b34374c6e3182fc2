/*
 * Solvency grades for enquiries, converted through PersonalizableEnumConverter. Valid, Until2003,
 * Dilapidated and MuchDilapidated take 0 to 3 in order.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Fenteren.Shared.CustomTypes;

namespace IxvaTec.WellKnownBusinessObjects.Enquiries
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum EnquirySolvency
    {
        [EnumMember]
        Valid,

        [EnumMember]
        Until2003,

        [EnumMember]
        Dilapidated,

        [EnumMember]
        MuchDilapidated,

        /// <summary>
        /// NotSet is placed apart at 1000, and it is the only member that carries a Customer
        /// attribute, which names Customers.None.
        /// </summary>
        [EnumMember]
        [Customer(Customers.None)]
        NotSet = 1000
    }
}
