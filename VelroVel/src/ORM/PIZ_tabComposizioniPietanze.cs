/*
 * One ingredient of a dish: IdPietanza points to PIZ_tabpietanze, with the ingredient text, an
 * optional double quantity and a UM string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabComposizioniPietanze
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdComposizione { get; set; }

        public int? IdPietanza { get; set; }

        public string Ingrediente { get; set; }

        public double? Quantita { get; set; }

        public string UM { get; set; }
    }
}
