/*
 * Links a dish category to a variation category through two nullable ids. IdVariante is generated
 * by the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabVarianti
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdVariante { get; set; }

        public int? IdCategoria { get; set; }

        public int? IdCategoriaVariazione { get; set; }
    }
}
