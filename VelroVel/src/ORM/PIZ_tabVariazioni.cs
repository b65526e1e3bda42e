/*
 * A single variation within a PIZ_tabCategorieVariazioni category, with a description and an
 * optional price.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabVariazioni
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdVariazione { get; set; }

        public int? IdCategoriaVariazione { get; set; }

        public string Descrizione { get; set; }

        public double? Prezzo { get; set; }
    }
}
