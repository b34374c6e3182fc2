/*
 * Declares three serializable enums displayed through LocalizedEnumConverter. Each enum's first
 * member is its zero value and matches the DefaultValue declared by the setting that uses it.
 */
namespace IxvaTec.Config
{
    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof (LocalizedEnumConverter))]
    public enum BarcodeType
    {
        Linear,
        Matrix
    }

    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(LocalizedEnumConverter))]
    public enum AtmProcessingMode
    {
        Case,
        CaseSet
    }

    [System.Serializable]
    [System.ComponentModel.TypeConverterAttribute(typeof(LocalizedEnumConverter))]
    public enum WorkingNormFormatDisplay
    {
        Hours,
        Time
    }
}
