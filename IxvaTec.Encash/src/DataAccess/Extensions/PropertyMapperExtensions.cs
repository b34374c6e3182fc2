/*
 * Maps a property to a composite user type and names each of its columns as the prefix plus that
 * type's property name.
 */
using System;
using NHibernate.Mapping.ByCode;
using NHibernate.UserTypes;

namespace IxvaTec.Encash.DataAccess.Extensions
{
    public static class PropertyMapperExtensions
    {
        public static IPropertyMapper CompositeType<T>(this IPropertyMapper mapper, string prefix) where T : ICompositeUserType
        {
            mapper.Type<T>();

            // An instance built with T's parameterless constructor is used only to read
            // PropertyNames. For example, MoneyCompositeType with prefix "Price" gives the columns
            // PriceAmount and PriceCurrency.
            T instance = Activator.CreateInstance<T>();

            Action<IColumnMapper>[] columnDefinitions = new Action<IColumnMapper>[instance.PropertyNames.Length];
            for (int i = 0; i < instance.PropertyNames.Length; i++)
            {
                // The name is copied into a local on each iteration, so each lambda captures its
                // own name.
                string name = prefix + instance.PropertyNames[i];
                columnDefinitions[i] = cm => cm.Name(name);
            }
            mapper.Columns(columnDefinitions);

            return mapper;
        }
    }
}
