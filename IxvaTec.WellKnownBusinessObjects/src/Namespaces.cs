/*
 * XML namespaces for the data contracts; the enumeration namespace is the default one plus an
 * Enumerations/ segment.
 */
namespace IxvaTec.WellKnownBusinessObjects
{
    public static class Namespaces
    {
        public const string DefaultNamespace = "https://cashcenter.example/obviRex/";
        public const string DefaultEnumerationNamespace = "https://cashcenter.example/obviRex/Enumerations/";
    }
}
