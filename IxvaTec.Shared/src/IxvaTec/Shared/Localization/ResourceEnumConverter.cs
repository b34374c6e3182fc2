using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace IxvaTec.Shared.Localization
{
    /// <summary>
    /// Enum converter whose value texts come from a resource: key "Type_Value" (e.g. "CashFlowStatus_Opened").
    /// A value without a resource string shows its name.
    /// </summary>
    public class ResourceEnumConverter : EnumConverter
    {
        protected ResourceManager ResourceManager { get; private set; }

        public ResourceEnumConverter(Type type, ResourceManager resourceManager)
            : base(type)
        {
            ResourceManager = resourceManager;
        }

        /// <summary>
        /// Text of an enum value through the converter registered for its type.
        /// </summary>
        public static string ConvertToString(Enum value)
        {
            return TypeDescriptor.GetConverter(value.GetType()).ConvertToString(value);
        }

        protected virtual string GetValueText(CultureInfo culture, object value)
        {
            var key = string.Format("{0}_{1}", value.GetType().Name, value);
            return ResourceManager.GetString(key, culture) ?? value.ToString();
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && value.GetType() == EnumType)
                return GetValueText(culture, value);

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // The text written by ConvertTo reads back to its value; a value name reads as before.
            var text = value as string;
            if (text != null && !Enum.IsDefined(EnumType, text))
            {
                foreach (var item in Enum.GetValues(EnumType))
                {
                    if (GetValueText(culture, item) == text)
                        return item;
                }
            }

            return base.ConvertFrom(context, culture, value);
        }
    }
}
