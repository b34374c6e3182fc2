/*
 * Extends the host database connection settings with the names of the message queue and
 * subscription tables. Omitted attributes fall back to message_queue and subscriptions.
 */
using System.Configuration;

namespace IxvaTec.Config.Server
{
    /// <summary> Настройка подключения к БД шины данных </summary>
    public class DatabaseSettings : HostSettings.DataBaseConnectionSettings
    {
        #region Свойства

        /// <summary>
        /// Table names are taken as written in configuration; nothing here checks them.
        /// </summary>
        [ConfigurationProperty("messageQueueTableName", DefaultValue = "message_queue")]
        public string MessageQueueTableName
        {
            get => (string)this["messageQueueTableName"];
            set => this["messageQueueTableName"] = value;
        }

        [ConfigurationProperty("subscriptionsTableName", DefaultValue = "subscriptions")]
        public string SubscriptionsTableName
        {
            get => (string)this["subscriptionsTableName"];
            set => this["subscriptionsTableName"] = value;
        }

        #endregion
    }

}
