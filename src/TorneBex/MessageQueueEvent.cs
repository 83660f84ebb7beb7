/*
 * Envelope that Publish serializes to JSON and Subscribe parses back.
 */
namespace TorneBex
{
    public class MessageQueueEvent
    {
        public string EventType { get; set; }

        public string Message { get; set; }
    }
}
