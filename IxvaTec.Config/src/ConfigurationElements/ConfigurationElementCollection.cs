/*
 * Generic base for typed configuration collections. The framework's untyped CreateNewElement and
 * GetElementKey overrides pass the work to typed hooks, so a subclass only needs to give the key
 * for its element type. It can also override how elements are created.
 */
using System.Configuration;
using System.Linq;
using IxvaTec.Shared;

namespace IxvaTec.Config.ConfigurationElements
{
    public abstract class ConfigurationElementCollection<TConfigurationElement> : ConfigurationElementCollection
        where TConfigurationElement : ConfigurationElement, new()
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return CreateElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // The cast throws InvalidCastException if the framework passes an element that is not
            // TConfigurationElement.
            return GetElementKey((TConfigurationElement)element);
        }

        protected abstract object GetElementKey(TConfigurationElement element);


        public TConfigurationElement[] Items
        {
            get
            {
                // Each read builds a new array in collection order, so adding to or removing from
                // the array does not change the collection.
                return this.Cast<TConfigurationElement>().ToArray();
            }
        }

        protected virtual TConfigurationElement CreateElement()
        {
            return new TConfigurationElement();
        }
    }
}
