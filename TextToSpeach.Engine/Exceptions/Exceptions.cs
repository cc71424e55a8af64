using System;

namespace TextToSpeach.Engine.Exceptions
{
    /// <summary>
    /// Thrown when no voice is installed.
    /// </summary>
    public class NoVoicesException : ApplicationException
    {
        public NoVoicesException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Thrown for an empty voice name.
    /// </summary>
    public class EmptyVoicesException : ApplicationException
    {
        public EmptyVoicesException(string message) : base(message)
        {
        }
    }
}
