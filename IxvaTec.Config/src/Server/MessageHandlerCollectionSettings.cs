/*
 * Typed collection of message handler settings, keyed by each handler's Type value.
 */
using IxvaTec.Config.ConfigurationElements;

namespace IxvaTec.Config.Server
{
    public class MessageHandlerCollectionSettings : ConfigurationElementCollection<MessageHandlerSettings>
    {
        protected override object GetElementKey(MessageHandlerSettings element) => element.Type;
    }
}
