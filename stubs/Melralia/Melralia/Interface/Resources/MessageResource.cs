// Stand-in for the vendor framework: one message text of the message resources.

namespace Melralia.Interface.Resources
{
    public class MessageResource
    {
        public MessageResource(string id, string message)
        {
            ID = id;
            Message = message;
        }

        public string ID { get; private set; }
        public string Message { get; private set; }
    }
}
