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
        /// The list of units, read from the elements themselves: under Mono BaseGetAllKeys gives the
        /// keys as strings.
        /// </summary>
        public List<UnitSettings> Units => this.Cast<UnitSettings>().ToList();

        protected override ConfigurationElement CreateNewElement()
        {
            return new UnitSettings();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Each element is its own key; elements compare by value, so a code listed twice is
            // kept once.
            return (UnitSettings)element;
        }
    }
}
