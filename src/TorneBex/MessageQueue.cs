/*
 * Publishes events to, and consumes events from, RabbitMQ queues named after microservices. Both
 * use one connection and channel, opened when the shared instance is first requested. Publish
 * wraps an event type and message in a MessageQueueEvent, serializes it as UTF-8 JSON and sends it
 * through the default exchange to the queue named after the target. Subscribe declares the same
 * queue and parses each delivery back into a MessageQueueEvent. It hands each event to a wrapper
 * that handles app canvas updates itself, passes every other event to the caller's action, and
 * logs any exception raised.
 */
using System;
using System.Linq;
using System.Text;

using Newtonsoft.Json;
using RabbitMQ.Client;

using RabbitMQ.Client.Events;

using TorneBex.Common;

namespace TorneBex
{
    public sealed class MessageQueue
    {
        private readonly ConnectionFactory factory = null;
        private readonly IConnection connection = null;
        private readonly IModel channel = null;

        private static volatile MessageQueue instance;
        private static object syncRoot = new Object();

        private MessageQueue(string host)
        {
            if (channel == null)
            {
                // Null means the ConnectionFactory default port is used.
                int? port = null;
                // host:port form. A non-numeric port parses as 0.
                if (host.Contains(":"))
                {
                    // The last ':'-separated part is taken as the port. Example: "mq-host:5673"
                    // gives HostName "mq-host" and Port 5673, while "mq-host" keeps the default
                    // port.
                    int.TryParse(host.Split(':').LastOrDefault(), out int _port);
                    port = _port;
                }

                if (port == null)
                    factory = new ConnectionFactory() { HostName = host };
                else
                    factory = new ConnectionFactory() { HostName = host.Split(':')[0], Port = (int)port };

                // The connection and channel are opened in the constructor, so an unreachable
                // broker fails the first access to Instance. Because instance then stays null, the
                // next access tries again.
                connection = factory.CreateConnection();
                channel = connection.CreateModel();
            }
        }

        public static MessageQueue Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new MessageQueue(CoreConfigSettings.MessageQueueHost);
                    }
                }

                return instance;
            }
        }

        public void Publish(string eventType, string message, Microservices microservice = Microservices.TxMediator)
        {
            // The queue is declared durable and non-exclusive before every publish so that it
            // exists. The declare is idempotent when the settings match. Request threads share the
            // one channel, which two threads must not use at once, so the declare and the publish
            // each take its lock.
            lock (channel) channel.QueueDeclare(microservice.ToString(), true, false, false, null);

            var properties = channel.CreateBasicProperties();
            // A persistent message in the durable queue declared above is kept by the broker
            // across restarts.
            properties.Persistent = true;

            var body = new MessageQueueEvent()
            {
                EventType = eventType,
                Message = message
            };
            byte[] _body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));

            // The empty exchange name is the default exchange, which routes by queue name, so the
            // routing key is the queue of the target microservice.
            lock (channel) channel.BasicPublish(exchange: "", routingKey: microservice.ToString(), basicProperties: properties, body: _body);
        }

        public void Subscribe(Microservices microservice, Action<string, string> action)
        {
            Action<string, string> extendedAction =
                (key,message) =>
                {
                    try
                    {
                        Services.Log.Info($"Event {key} received");

                        // Canvas update events never reach the caller's action. The wrapper
                        // fetches the canvas for this microservice, blocking on the result, and
                        // applies it.
                        if (key == "AppCanvasUpdatedEvent")
                        {
                            var getAppCanvasRequest = new global::Proxies.DorroRio.GetAppCanvasRequest()
                            {
                                ActivityTag = "GetAppCanvas".ToLower(),
                                LanguageCode = "en",
                                MicroserviceTag = microservice.ToString()
                            };

                            var getAppCanvasResponse = Services.Proxies.DorroRio.GetAppCanvasAsync(getAppCanvasRequest).Result;

                            var appCanvasUpdateResponse = new TxAgnostic.Service.AppCanvas().AppCanvasUpdate(getAppCanvasResponse);

                        }
                        else
                        {
                            action.Invoke(key, message);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged and not rethrown, so one failing event does not
                        // stop the consumer.
                        Services.Log.Error($"Error in {microservice} message queue subscription for SysEvent: {key}",null,ex);
                    } 
                };   

            // Declared with the same settings as in Publish, so either side can create the queue
            // first.
            channel.QueueDeclare(microservice.ToString(), true, false, false, null);
            channel.BasicQos(0, 1, false);
            var consumer = new EventingBasicConsumer(channel);
            consumer.Received += (model, ea) =>
            {
                var body = ea.Body.ToArray();
                var _message = Encoding.UTF8.GetString(body);

                // Parsing happens before the wrapper's try, so a body that is not valid JSON is
                // not logged by it.
                var deserialisedBody = JsonConvert.DeserializeObject<MessageQueueEvent>(_message);

                extendedAction.Invoke(deserialisedBody.EventType, deserialisedBody.Message);
            };
            // With autoAck true the broker counts each message as handled once it is delivered, so
            // an event whose handler fails is not redelivered.
            channel.BasicConsume(queue: microservice.ToString(), autoAck: true, consumer: consumer);
        }
    } 
}
