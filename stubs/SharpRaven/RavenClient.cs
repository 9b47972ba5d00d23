// Stand-in for SharpRaven's RavenClient (the client that sends events to the error-reporting
// service). It sends nothing over the network: Capture writes the event to the console.
using System;
using SharpRaven.Data;

namespace SharpRaven
{
    public class RavenClient
    {
        /// <summary>
        /// dsn names the service the real client sends to; this one sends nowhere.
        /// </summary>
        public RavenClient(string dsn) { }

        /// <summary>
        /// Writes the event (message, its parameters, the exception) to the console and returns
        /// the id it gave the event.
        /// </summary>
        public string Capture(SentryEvent @event)
        {
            string id = Guid.NewGuid().ToString("N");
            string message = @event.Message == null ? null : @event.Message.Message;
            if (@event.Message != null && @event.Message.Parameters != null)
            {
                message += " [" + string.Join(", ", @event.Message.Parameters) + "]";
            }
            Console.WriteLine("Error report {0} (not sent): {1}", id, message);
            if (@event.Exception != null) { Console.WriteLine(@event.Exception); }
            return id;
        }
    }
}
