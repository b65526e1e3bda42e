using System;

namespace VelroVel.DTO
{
    /// <summary>
    /// Criteria of the open customer orders; empty criteria are ignored, Cliente is a part of the name.
    /// </summary>
    public class DTOSearchOrdineCliente
    {
        public int? IdCliente { get; set; }

        public int? IdDestinazione { get; set; }

        public string Cliente { get; set; }

        public int? IdMagazzino { get; set; }

        public int? NumeroOrdine { get; set; }

        public DateTime? DataConsegnaDa { get; set; }

        public DateTime? DataConsegnaA { get; set; }
    }
}
