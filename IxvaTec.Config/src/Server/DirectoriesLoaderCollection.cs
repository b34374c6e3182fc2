/*
 * Collection of directory loader entries keyed by Name, with an indexer that reads and replaces
 * entries by position.
 */
using System.Configuration;

namespace IxvaTec.Config.Server
{
    public class DirectoriesLoaderCollection : ConfigurationElementCollection
    {

        public DirectoriesLoaderConfig this[int index]
        {
            get { return BaseGet(index) as DirectoriesLoaderConfig; }
            set
            {
                // Replacing removes the current element at that position before adding.
                if (BaseGet(index) != null)
                    BaseRemoveAt(index);

                // Inserts the new element at the same index, so it takes the removed element's
                // place in the order.
                BaseAdd(index, value);
            }
        }
        protected override ConfigurationElement CreateNewElement()
        {
            return new DirectoriesLoaderConfig();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((DirectoriesLoaderConfig)element).Name;
        }
    }
}
