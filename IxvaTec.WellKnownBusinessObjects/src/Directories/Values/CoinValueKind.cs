/*
 * Coin value kinds: Coin is 0 and the default, Souvenir is 1 and Holder is 2. Each is serialized
 * by name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Directories.Values
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum CoinValueKind
    {
        [EnumMember]
        Coin = 0,

        [EnumMember]
        Souvenir,

        [EnumMember]
        Holder
    }
}
