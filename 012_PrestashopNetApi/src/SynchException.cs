/*
 * Application exception carrying a message and, optionally, the exception that caused it.
 */
using System;

namespace Prestashop.Net.Api
{
    public class SynchException : ApplicationException
    {
        public SynchException(string message) : base(message) { }
        public SynchException(string message, Exception innerException) : base(message, innerException) { }
    }
}
