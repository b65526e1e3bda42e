using System;

namespace VelroVel.DTO
{
    /// <summary>
    /// Criteria of the open supplier orders; empty criteria are ignored, Fornitore is a part of the name.
    /// </summary>
    public class DTOSearchOrdineFornitore
    {
        public int? IdFornitore { get; set; }

        public string Fornitore { get; set; }

        public int? IdMagazzino { get; set; }

        public int? NumeroOrdine { get; set; }

        public DateTime? DataConsegnaDa { get; set; }

        public DateTime? DataConsegnaA { get; set; }
    }
}
