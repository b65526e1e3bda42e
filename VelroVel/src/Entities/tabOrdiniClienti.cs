using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelroVel.Service;

namespace VelroVel.Entities
{
    public class tabOrdiniClienti : Picking.IOrdine
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdOrdineCliente { get; set; }

        public int? IdCliente { get; set; }

        public int? IdDestinazione { get; set; }

        public int? IdMagazzino { get; set; }

        public int? NumeroOrdine { get; set; }

        public DateTime? DataOrdine { get; set; }

        public DateTime? DataConsegna { get; set; }

        public string Note { get; set; }

        public int Stato { get; set; }

        public string UtenteLock { get; set; }

        public DateTime? DataLock { get; set; }
    }
}
