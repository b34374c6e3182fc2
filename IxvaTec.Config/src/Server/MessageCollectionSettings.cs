/*
 * Typed collection of message settings, keyed by each element's Type value.
 */
using IxvaTec.Config.ConfigurationElements;

namespace IxvaTec.Config.Server
{
    public class MessageCollectionSettings : ConfigurationElementCollection<MessageSettings>
    {
        protected override object GetElementKey(MessageSettings element) => element.Type;
    }
}
