/*
 * Makes ResourceEnumConverter read an enum type's display texts from the Enums resource set.
 */
namespace IxvaTec.WellKnownBusinessObjects {
    using System;
    using IxvaTec.Shared.Localization;
    using Properties;

    public class LocalizedEnumConverter : ResourceEnumConverter {
        public LocalizedEnumConverter(Type type)
            : base(type, Enums.ResourceManager)
        { }
    }
}
