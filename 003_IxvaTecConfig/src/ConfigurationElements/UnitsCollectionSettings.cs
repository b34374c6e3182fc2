using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace IxvaTec.Config.ConfigurationElements
{
    public class UnitsCollectionSettings : ConfigurationElementCollection
    {
        public class UnitSettings : ConfigurationElement
        {
            [ConfigurationProperty("code", IsRequired = true)]
            public uint Code
            {
                get => (uint) base["code"];
                set => base["code"] = value;
            }
        }

        /// <summary>
        /// The elements themselves serve as keys, so this key list is the list of units.
        /// </summary>
        public List<UnitSettings> Units => BaseGetAllKeys().Cast<UnitSettings>().ToList();

        protected override ConfigurationElement CreateNewElement()
        {
            return new UnitSettings();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Each element is its own key, so every entry stays separate even when two share a
            // code.
            return (UnitSettings)element;
        }
    }
}
