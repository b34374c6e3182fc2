/*
 * Collection of dynamic host descriptions keyed by HostName through the IDynamicHostDecription
 * interface, with an indexer that works by position.
 */
using System.Configuration;

namespace IxvaTec.Config.Server
{
    public class DynamicHostDecriptionCollection : ConfigurationElementCollection
    {

        public DynamicHostDecriptionConfig this[int index]
        {
            get { return BaseGet(index) as DynamicHostDecriptionConfig; }
            set
            {
                // Replacing removes the current element at that position before adding.
                if (BaseGet(index) != null)
                    BaseRemoveAt(index);

                // Inserts at the same index, so the new element keeps the removed one's place.
                BaseAdd(index, value);
            }
        }
        protected override ConfigurationElement CreateNewElement()
        {
            return new DynamicHostDecriptionConfig();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((IDynamicHostDecription)element).HostName;
        }
    }
}
