using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabPrezziVendita
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdPrezzoVendita { get; set; }

        public int IdListino { get; set; }

        public int IdArticolo { get; set; }

        public int idVariante1 { get; set; }

        public int idVariante2 { get; set; }

        public int idVariante3 { get; set; }

        public double? Imponibile { get; set; }

        public double? PrezzoVendita { get; set; }

        public double? Sconto1 { get; set; }

        public double? Sconto2 { get; set; }

        public double? Sconto3 { get; set; }

        [ForeignKey(nameof(IdListino))]
        public TabTipoListini TabTipoListini { get; set; }

        /// <summary>The price of the row: with VAT where it has one, else net of VAT.</summary>
        [NotMapped]
        public double Prezzo => PrezzoVendita ?? Imponibile ?? 0;

        [NotMapped]
        public bool PrezzoIvato => PrezzoVendita.HasValue || !Imponibile.HasValue;

        /// <summary>Sets the price with VAT (PrezzoVendita) or net of VAT (Imponibile), clearing the other.</summary>
        public void ImpostaPrezzo(double prezzo, bool prezzoIvato)
        {
            PrezzoVendita = prezzoIvato ? prezzo : (double?)null;
            Imponibile = prezzoIvato ? (double?)null : prezzo;
        }
    }
}
