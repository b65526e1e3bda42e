using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.Entities
{
    public class tabOrdiniClientiDettaglio
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdOrdineClienteDettaglio { get; set; }

        public int? IdOrdineCliente { get; set; }

        public int? IdArticolo { get; set; }

        public string Descrizione { get; set; }

        public decimal Quantita { get; set; }

        public decimal QuantitaEvasa { get; set; }

        public decimal Prezzo { get; set; }
    }
}
