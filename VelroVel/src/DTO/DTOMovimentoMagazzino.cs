/*
 * The header of a warehouse movement: its reason, its source and destination warehouses, the
 * customer, and the document's number, date and receipt book. It also holds notes, the user
 * holding it and the time of its last update. Its rows are DTOMovimentoMagazzinoDettaglio items
 * whose IdTestata holds this Id.
 */
using System;

namespace VelroVel.DTO
{
    public class DTOMovimentoMagazzino
    {
        public int Id { get; set; }

        public int? IdCausale { get; set; }

        public int? IdMagazzinoPartenza { get; set; }

        public int? IdMagazzinoDestinazione { get; set; }

        public int? IdCliente { get; set; }

        public int? NumeroDocumento { get; set; }

        public DateTime? DataDocumento { get; set; }

        public string Bollettario { get; set; }

        public string Note { get; set; }

        /// <summary>The user holding the movement, null when free.</summary>
        public string Locked { get; set; }

        public DateTime? DataAgg { get; set; }
    }
}
