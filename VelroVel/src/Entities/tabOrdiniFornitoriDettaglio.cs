using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.Entities
{
    public class tabOrdiniFornitoriDettaglio
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdOrdineFornitoreDettaglio { get; set; }

        public int? IdOrdineFornitore { get; set; }

        public int? IdArticolo { get; set; }

        public string Descrizione { get; set; }

        public decimal Quantita { get; set; }

        public decimal QuantitaEvasa { get; set; }

        public decimal Prezzo { get; set; }
    }
}
