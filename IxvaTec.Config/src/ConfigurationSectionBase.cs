/*
 * Gives each derived section type one shared instance. It uses the section from the application's
 * configuration, found under the derived class name, and otherwise falls back to an instance built
 * lazily and filled by InitializeDefaultValues.
 */
namespace IxvaTec.Config
{
    using System;
    using System.Configuration;

    public abstract class ConfigurationSectionBase<TSection> : ConfigurationSection
        where TSection : ConfigurationSectionBase<TSection>, new()
    {
        /// <summary>
        /// Read once per closed generic type during type initialization; it is null when the
        /// section is missing or is not a TSection.
        /// </summary>
        public static readonly TSection Settings = ConfigurationManager.GetSection(typeof(TSection).Name) as TSection;

        public static readonly Lazy<TSection> Default = new Lazy<TSection>(() =>
        {
            var instance = new TSection();

            instance.InitializeDefaultValues();

            return instance;
        });

        /// <summary>
        /// Describe how to initialize default configuration.
        /// 
        /// NOTE: Use property accessor to initialize elements.
        /// </summary>
        public abstract void InitializeDefaultValues();

        public static TSection Instance
        {
            get
            {
                return Settings ?? Default.Value;
            }
        }
    }
}
