/*
 * Collection of client version limits keyed by Client. The string indexer finds an entry by client
 * name and replaces that entry when assigned.
 */
using System.Configuration;
using System.Linq;

namespace IxvaTec.Config.Server
{
    public class ClientVersionCollection : ConfigurationElementCollection
    {

        public ClientVersionConfig this[string key]
        {
            // Scans the elements in order and returns null when no client matches.
            get { return this.OfType<ClientVersionConfig>().FirstOrDefault(item => item.Client == key); }
            set
            {
                // Removes an existing entry with that key first, so the add that follows does not
                // meet the same key twice.
                if (this[key] != null)
                    BaseRemove(key);

                BaseAdd(value);
            }
        }
        protected override ConfigurationElement CreateNewElement()
        {
            return new ClientVersionConfig();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((IClientVersion)element).Client;
        }
    }
}
