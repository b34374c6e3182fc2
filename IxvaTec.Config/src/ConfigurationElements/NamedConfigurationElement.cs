/*
 * Configuration element whose only attribute is a required "name" that also serves as its key
 * within a configuration collection.
 */
using System.Configuration;

namespace IxvaTec.Config.ConfigurationElements
{
    /// <summary> Элемент коллекции с именем-ключом </summary>
    public class NamedConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true, IsKey = true)]
        public string Name
        {
            get { return (string)this["name"]; }
            set { this["name"] = value; }
        }
    }
}
