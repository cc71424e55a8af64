using System;

namespace TextToSpeach.Engine.Exceptions
{
    /// <summary>
    /// Declared but never thrown here; an absent voice list raises EmptyVoicesException instead.
    /// </summary>
    public class NoVoicesException : ApplicationException
    {
        public NoVoicesException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Also used for an empty voice name, not only an empty voice list.
    /// </summary>
    public class EmptyVoicesException : ApplicationException
    {
        public EmptyVoicesException(string message) : base(message)
        {
        }
    }
}
