/*
 * Configuration element holding only a required "name" string attribute, which is also its key
 * within a configuration collection.
 */
using System.Configuration;

namespace IxvaTec.Config.Server
{
    /// <summary> Загрузчик справочника </summary>
    public class DirectoriesLoaderConfig : ConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true, IsKey = true)]
        public string Name
        {
            get { return (string)this["name"]; }
            set { this["name"] = value; }
        }
    }
}
