/*
 * Binds the customer-aware enum converter to the Enums resource set for the given enum type.
 */
namespace IxvaTec.WellKnownBusinessObjects {
    using System;
    using Properties;

    public class PersonalizableEnumConverter : PersonalizableEnumConverterBase {
        public PersonalizableEnumConverter(Type type)
            : base(type, Enums.ResourceManager)
        { }
    }
}
