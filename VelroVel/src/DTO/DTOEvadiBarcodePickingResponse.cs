using System;
using System.Collections.Generic;

namespace VelroVel.DTO
{
    /// <summary>
    /// A document produced by fulfilment: the orders it fulfils (IdOrdiniEvasi: those now wholly fulfilled) and
    /// whether it was printed.
    /// </summary>
    public class DTOEvadiBarcodePickingResponse
    {
        public int IdDocumento { get; set; }

        public string Bollettario { get; set; }

        public int? NumeroDocumento { get; set; }

        public DateTime? DataDocumento { get; set; }

        public int? IdCliente { get; set; }

        public int? IdDestinazione { get; set; }

        public int? IdFornitore { get; set; }

        public decimal Totale { get; set; }

        public List<int> IdOrdini { get; set; } = new List<int>();

        public List<int> IdOrdiniEvasi { get; set; } = new List<int>();

        public bool Stampato { get; set; }

        public string Messaggio { get; set; }
    }
}
