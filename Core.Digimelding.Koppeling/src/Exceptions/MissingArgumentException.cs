using System;

namespace Core.Digimelding.Koppeling.Exceptions
{
    /// <summary>
    /// Thrown by an action when a required named argument is not given.
    /// </summary>
    public class MissingArgumentException : Exception
    {
        public MissingArgumentException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
