/*
 * A table booking: the name and phone, date and time, number of people, optional table, notes, and
 * whether it has been used.
 */
using System;

namespace VelroVel.DTO
{
    public class DTOPrenotazione
    {
        public int Id { get; set; }

        public string Nominativo { get; set; }

        public string Telefono { get; set; }

        public DateTime? DataOra { get; set; }

        public int? NumeroPersone { get; set; }

        public int? IdTavolo { get; set; }

        public string Note { get; set; }

        public bool Utilizzata { get; set; }
    }
}
