/*
 * Thrown by WebRequestFactory when a POST or PUT URI exceeds 8000 characters.
 */
using System;

namespace Prestashop.Net.Api.Net
{
    public class UriTooLongException : ApplicationException
    {
        public UriTooLongException() { }
    }
}
