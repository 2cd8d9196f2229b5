using System;

namespace Daltalio.ServiceClient.ClientBase
{
    /// <summary>
    /// Carries a Type so callers can branch on not-found, unauthorized, connection or unknown
    /// without parsing the message.
    /// </summary>
    public class ServiceException : Exception
    {
        public ServiceExceptionType Type { get; }

        public ServiceException(ServiceExceptionType type, string message)
            : base(message)
        {
            Type = type;
        }
    }

    public enum ServiceExceptionType
    {
        NotFound,
        /// <summary>
        /// Not raised by the base client; a 401 maps to Unauthorized.
        /// </summary>
        InvalidToken,
        Unauthorized,
        /// <summary>
        /// The server could not be reached: a refused connection or an unknown host.
        /// </summary>
        Connection,
        Unknown
    }
}
