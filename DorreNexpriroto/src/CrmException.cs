/*
 * A CRM error type with three subclasses for bad input values, invalid sessions and denied access.
 * Each subclass takes only a message with an inner exception.
 */
using System;

namespace DorreNex.priroto
{
    public class CrmException : Exception
    {
        public CrmException(string message) : base(message)
        {
        }
        public CrmException(string message, Exception ex) : base(message, ex)
        {
        }
    }

    public class InvalidInputValueException : CrmException
    {
        public InvalidInputValueException(string message, Exception ex) : base(message, ex)
        {
        }
    }

    public class InvalidSessionException : CrmException
    {
        public InvalidSessionException(string message, Exception ex) : base(message, ex)
        {
        }
    }

    public class AccessDeniedException : CrmException
    {
        public AccessDeniedException(string message, Exception ex) : base(message, ex)
        {
        }
    }
}
