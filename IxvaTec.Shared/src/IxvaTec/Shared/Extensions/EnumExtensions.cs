using System;
using System.Linq;

namespace IxvaTec.Shared.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Атрибут типа T у значения перечисления, или null, если его нет.
        /// </summary>
        public static T GetAttributeOfType<T>(this Enum value) where T : Attribute
        {
            var field = value.GetType().GetField(value.ToString());
            // A value that is no declared member (e.g. a flags combination) has no field.
            return field == null ? null : field.GetCustomAttributes(typeof(T), false).OfType<T>().FirstOrDefault();
        }
    }
}
