/*
 * A dish category with an optional group in PIZ_tabGruppiCategorie, a sort order, a required Turno
 * integer and a Stampante string. IdCategoria is generated by the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabCategoriePietanze
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdCategoria { get; set; }

        public string Descrizione { get; set; }

        public int? IdGruppoCategoria { get; set; }

        public int? Ordinamento { get; set; }

        public int Turno { get; set; }

        public string Stampante { get; set; }
    }
}
