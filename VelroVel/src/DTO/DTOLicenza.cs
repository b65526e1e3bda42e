/*
 * A licence for a module, with its description, an optional number of seats and an optional expiry
 * date.
 */
using System;

namespace VelroVel.DTO
{
    public class DTOLicenza
    {
        public int Id { get; set; }

        public string Modulo { get; set; }

        public string Descrizione { get; set; }

        public int? NumeroPostazioni { get; set; }

        public DateTime? DataScadenza { get; set; }
    }
}
