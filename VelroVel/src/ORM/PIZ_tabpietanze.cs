/*
 * A dish with code, description, category, an optional price, a VAT rate as doubles and an Attiva
 * flag. IdPietanza is not generated, so every new dish needs it set.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabpietanze
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IdPietanza { get; set; }

        public string Codice { get; set; }

        public string Descrizione { get; set; }

        public int? IdCategoria { get; set; }

        public double? Prezzo { get; set; }

        public double? AliquotaIva { get; set; }

        public bool Attiva { get; set; }
    }
}
