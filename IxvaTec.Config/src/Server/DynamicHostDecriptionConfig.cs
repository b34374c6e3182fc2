/*
 * Configuration element that implements IDynamicHostDecription from attributes in the config file.
 * The required hostName is the collection key, and serviceType and contractType are required
 * strings. Two optional flags default to false. Each property reads and writes the element's
 * attribute bag through the indexer, so System.Configuration parses and checks the values when the
 * section loads.
 */
using System.Configuration;

namespace IxvaTec.Config.Server
{
    /// <summary> Описание динамического хоста </summary>
    public class DynamicHostDecriptionConfig : ConfigurationElement, IDynamicHostDecription
    {
        [ConfigurationProperty("hostName", IsRequired = true, IsKey = true)]
        public string HostName
        {
            get { return (string)this["hostName"]; }
            set { this["hostName"] = value; }
        }

        [ConfigurationProperty("serviceType", IsRequired = true)]
        public string ServiceType
        {
            get { return (string)this["serviceType"]; }
            set { this["serviceType"] = value; }
        }

        [ConfigurationProperty("contractType", IsRequired = true)]
        public string ContractType
        {
            get { return (string)this["contractType"]; }
            set { this["contractType"] = value; }
        }

        [ConfigurationProperty("useDiBehavior", IsRequired = false, DefaultValue = false)]
        public bool UseDiBehavior
        {
            // When the attribute is absent, the indexer returns the DefaultValue false, so this
            // unboxing cast never meets null.
            get { return (bool)this["useDiBehavior"]; }
            set { this["useDiBehavior"] = value; }
        }

        [ConfigurationProperty("useFlatSchemaExport", IsRequired = false, DefaultValue = false)]
        public bool UseFlatSchemaExport
        {
            get { return (bool)this["useFlatSchemaExport"]; }
            set { this["useFlatSchemaExport"] = value; }
        }
    }
}
