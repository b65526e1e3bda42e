using System;
using System.Collections.Generic;

namespace VelroVel.DTO
{
    /// <summary>
    /// A parcel with its rows; Prezzo is the rows' total, worked out by ColloService.GetPrezzi.
    /// </summary>
    public class DTOCollo
    {
        public int Id { get; set; }

        public string IdentificativoCliente { get; set; }

        public int? IdCliente { get; set; }

        public string Barcode { get; set; }

        public string Descrizione { get; set; }

        public decimal? Peso { get; set; }

        public DateTime? DataCreazione { get; set; }

        public string UtenteLock { get; set; }

        public DateTime? DataLock { get; set; }

        public decimal Prezzo { get; set; }

        public List<DTOColloDettaglio> Dettagli { get; set; } = new List<DTOColloDettaglio>();
    }
}
