/*
 * A message-only Exception subclass whose constructor forwards its text to the base class.
 */
using System;

namespace DecrypterComponents
{
    public class DecryptWarningException : Exception
    {
        public DecryptWarningException(string message)
            : base(message)
        {
        }
    }
}
