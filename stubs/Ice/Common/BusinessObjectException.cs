// Stand-in for the host's business error: what the server says when it refuses a call.
using System;

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}
