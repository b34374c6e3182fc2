/*
 * Enum type converter whose display strings come from the Enums resource manager.
 */
namespace IxvaTec.Config
{
    using System;
    using System.Resources;
    using IxvaTec.Shared.Localization;

    public class LocalizedEnumConverter : ResourceEnumConverter
    {
        public LocalizedEnumConverter(Type type)
            : base(type, Properties.Enums.ResourceManager)
        {
        }
    }
}
