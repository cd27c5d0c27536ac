/*
 * An exception type that carries only a message, passed unchanged to Exception.
 */
using System;

namespace DecrypterComponents
{
    public class DecryptFailedException : Exception
    {
        public DecryptFailedException(string message)
            : base(message)
        {
        }
    }
}
