/*
 * Two configuration elements of the same shape, each with only a required "type" string attribute
 * that serves as its collection key. They differ only by class, so separate collections can hold
 * the two kinds of entries.
 */
using System.Configuration;

namespace IxvaTec.Config.Server
{
    /// <summary> Тип сообщения очереди </summary>
    public class MessageSettings : ConfigurationElement
    {
        [ConfigurationProperty("type", IsRequired = true, IsKey = true)]
        public string Type
        {
            get => (string)this["type"];
            set => this["type"] = value;
        }
    }

    /// <summary> Тип обработчика сообщений очереди </summary>
    public class MessageHandlerSettings : ConfigurationElement
    {
        [ConfigurationProperty("type", IsRequired = true, IsKey = true)]
        public string Type
        {
            get => (string)this["type"];
            set => this["type"] = value;
        }
    }
}
