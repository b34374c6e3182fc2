/*
 * Collection of named elements keyed by each element's Name. It has an optional enabled attribute
 * that reads true when the attribute is omitted.
 */
using System.Configuration;

namespace IxvaTec.Config.ConfigurationElements
{
    public class NamedConfigurationElementCollection : ConfigurationElementCollection<NamedConfigurationElement>
    {
        [ConfigurationProperty("enabled", IsRequired = false, DefaultValue = true)]
        public bool Enabled
        {
            get { return (bool)this["enabled"]; }
            set { this["enabled"] = value; }
        }

        protected override object GetElementKey(NamedConfigurationElement element)
        {
            return element.Name;
        }
    }
}
