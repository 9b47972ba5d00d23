// Stand-in for SharpRaven.Data (the error-reporting client's event types): an event carries the
// exception and/or a message with its parameters.
using System;

namespace SharpRaven.Data
{
    public class SentryMessage
    {
        public SentryMessage(string message)
        {
            Message = message;
        }

        public SentryMessage(string format, params object[] parameters)
        {
            Message = format;
            Parameters = parameters;
        }

        public string Message { get; }
        public object[] Parameters { get; }
    }

    public class SentryEvent
    {
        public SentryEvent(Exception exception)
        {
            Exception = exception;
        }

        public SentryEvent(SentryMessage message)
        {
            Message = message;
        }

        public Exception Exception { get; }
        public SentryMessage Message { get; set; }
    }
}
