using System;
using System.Collections.Generic;

namespace VelroVel.DTO
{
    /// <summary>
    /// The state of the room at DataStato: the tables (those changed since the date asked, for the
    /// differential state) and the bookings still to use.
    /// </summary>
    public class DTOStatoGeneraleApp
    {
        public DateTime DataStato { get; set; }

        public List<DTOTavolo> Tavoli { get; set; }

        public List<DTOPrenotazione> Prenotazioni { get; set; }
    }
}
