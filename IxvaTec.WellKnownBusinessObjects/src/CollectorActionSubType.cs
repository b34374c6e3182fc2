/*
 * Collector action sub-types as a data-contract enum, numbered mostly in tens from None at 0 to
 * TransferredToCashCenter at 110.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum CollectorActionSubType
    {
        [EnumMember]None = 0,
        [EnumMember]CheckInOnCollectionPoint = 10,
        [EnumMember]BagReceipted = 20,
        [EnumMember]BagTransferred = 30,
        [EnumMember]CollectionCompleted = 40,
        [EnumMember]AtmLoaded = 50,
        [EnumMember]AtmUnloaded = 60,
        [EnumMember]AtmServiced = 70,
        /// <summary>
        /// The lock-code and transport-code entries take 71 to 74, filling the gap between
        /// AtmServiced at 70 and TaskPaused at 80.
        /// </summary>
        [EnumMember]AtmLockCodeChanged = 71,
        [EnumMember]AtmLockCodeChangingCancelled = 72,
        [EnumMember]AtmTransportCodeSet = 73,
        [EnumMember]AtmTransportCodeSetCancelled = 74,
        [EnumMember]TaskPaused = 80,
        [EnumMember]EncashmentReturned = 90,
        [EnumMember]ReceiptedInCashCenter = 100,
        [EnumMember]TransferredToCashCenter = 110,
    }
}
