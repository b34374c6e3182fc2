/*
 * Describes message queues as a collection keyed by queue name. Each queue has an enabled flag
 * that is off by default, a required name, and nested collections of messages and message
 * handlers. The ConfigurationCollection attributes make the child elements read as message and
 * messageHandler in place of the default add.
 */
using System.Configuration;
using IxvaTec.Config.ConfigurationElements;

namespace IxvaTec.Config.Server
{
    public class MessageQueueCollectionSettings : ConfigurationElementCollection<MessageQueueSettings>
    {
        /// <summary>
        /// The queue name is the key, so each name identifies one queue entry.
        /// </summary>
        protected override object GetElementKey(MessageQueueSettings element) => element.QueueName;
    }

    public class MessageQueueSettings : ConfigurationElement
    {
        [ConfigurationProperty("enabled", IsRequired = false, DefaultValue = false)]
        public bool Enabled
        {
            get => (bool)this["enabled"];
            set => this["enabled"] = value;
        }

        /// <summary>
        /// Required, so a queue element without a name fails when the section loads.
        /// </summary>
        [ConfigurationProperty("name", IsRequired = true)]
        public string QueueName
        {
            get => (string)this["name"];
            set => this["name"] = value;
        }


        [ConfigurationProperty("messages", IsRequired = false)]
        [ConfigurationCollection(typeof(MessageSettings), AddItemName = "message")]
        public MessageCollectionSettings Messages
        {
            get => (MessageCollectionSettings)this["messages"];
            set => this["messages"] = value;
        }

        [ConfigurationProperty("messageHandlers", IsRequired = false)]
        [ConfigurationCollection(typeof(MessageHandlerSettings), AddItemName = "messageHandler")]
        public MessageHandlerCollectionSettings MessageHandlers
        {
            get => (MessageHandlerCollectionSettings)this["messageHandlers"];
            set => this["messageHandlers"] = value;
        }
    }
}
