/*
 * Exposes the ServiceBusSettings section through a static instance read once, when the type is
 * first used. Queues are listed as messageQueue elements, and database settings are nested under
 * DatabaseSettings.
 */
using System.Configuration;

namespace IxvaTec.Config.Server
{
    public class ServiceBusSettings : ConfigurationSection
    {
        private static readonly ServiceBusSettings Settings =
            ConfigurationManager.GetSection("ServiceBusSettings") as ServiceBusSettings;

        /// <summary>
        /// When the section is missing, each read returns a fresh default section, so changes made
        /// through Instance are not kept between reads.
        /// </summary>
        public static ServiceBusSettings Instance => Settings ?? Default;

        [ConfigurationProperty("enabled", IsRequired = false, DefaultValue = false)]
        public bool Enabled
        {
            get => (bool)this["enabled"];
            set => this["enabled"] = value;
        }

        [ConfigurationProperty("messageQueues", IsRequired = false)]
        [ConfigurationCollection(typeof(MessageQueueSettings), AddItemName = "messageQueue")]
        public MessageQueueCollectionSettings MessageQueues
        {
            get => (MessageQueueCollectionSettings)this["messageQueues"];
            set => this["messageQueues"] = value;
        }

        [ConfigurationProperty("DatabaseSettings")]
        public DatabaseSettings DatabaseSettings
        {
            get => (DatabaseSettings)this["DatabaseSettings"];
            set => this["DatabaseSettings"] = value;
        }

        /// <summary>
        /// Builds a new instance on every call, so Enabled reads false and nothing is cached.
        /// </summary>
        private static ServiceBusSettings Default => new ServiceBusSettings();
    }
}
