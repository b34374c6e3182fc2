/*
 * Note condition grades in steps of ten, from Fit at 0 to MuchDilapidated at 30. EnquirySolvency
 * uses 0 to 3 for similar names, so Dilapidated is 20 here but 2 there.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Recalculation
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum NoteSolvency
    {
        [EnumMember]
        Fit = 0,

        [EnumMember]
        OldStyle = 10,

        [EnumMember]
        Dilapidated = 20,

        [EnumMember]
        MuchDilapidated = 30
    }
}
