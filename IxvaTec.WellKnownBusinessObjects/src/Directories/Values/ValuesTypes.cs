/*
 * Four value categories numbered 0 to 3. It carries a converter but, unlike its neighbours, no
 * data-contract attributes.
 */
using System.ComponentModel;

namespace IxvaTec.WellKnownBusinessObjects.Directories.Values
{
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum ValuesTypes
    {
        Metals,
        Coins,
        OffBalance,
        Doubtful
    }
}
