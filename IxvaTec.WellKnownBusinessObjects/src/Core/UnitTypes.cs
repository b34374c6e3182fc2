/*
 * Names four unit levels with the implicit values 0 to 3, so CentralOffice is the default. Each
 * member is serialized by name and converted through PersonalizableEnumConverter.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum UnitTypes
    {
        [EnumMember]
        CentralOffice, //ЦА

        [EnumMember]
        Direction,     //Управління (РУ, ГУ)

        [EnumMember]
        NodeBranch,    //Відділення виконання боргу (ВВБ) 

        [EnumMember]
        Branch,        //Відділення                   
    }
}
