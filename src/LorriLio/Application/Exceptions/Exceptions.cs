using System;

namespace LorriLio.Application.Exceptions
{
    /// <summary>
    /// A server or network failure.
    /// </summary>
    public class ConnectionException : Exception
    {
        public ConnectionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// An error reported to the user that does not stop the app.
    /// </summary>
    public class NonFatalException : Exception
    {
        public NonFatalException(string message)
            : base(message)
        {
        }

        public NonFatalException(string title, string message)
            : base(message)
        {
            this.Title = title;
        }

        public string Title { get; }
    }
}
