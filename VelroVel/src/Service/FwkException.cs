using System;

namespace VelroVel.Service
{
    /// <summary>
    /// An error of the services, with its code.
    /// </summary>
    public class FwkException : Exception
    {
        public FwkException(string message, int codice) : base(message)
        {
            Codice = codice;
        }

        public int Codice { get; }
    }
}
