using System;

namespace VelroVel.DTO.Log
{
    /// <summary>
    /// The outcome of the last test of a connection.
    /// </summary>
    public class DTOTestConnessione
    {
        public string Connessione { get; set; }

        public bool Esito { get; set; }

        public string Messaggio { get; set; }

        public DateTime Data { get; set; }
    }
}
