/*
 * Business process operations as a data-contract enum that uses the personalizable converter.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum BusinessProcessOperation
    {
        [EnumMember]None = 0,
        [EnumMember]Loading = 1,
        [EnumMember]Unloading = 2,
        [EnumMember]Reloading = 3,
        [EnumMember]Service = 4,
        /// <summary>
        /// CashIn and CashOut jump to 61 and 62, apart from the run of 0 to 4 above.
        /// </summary>
        [EnumMember]CashIn = 61,
        [EnumMember]CashOut = 62,
    }
}
