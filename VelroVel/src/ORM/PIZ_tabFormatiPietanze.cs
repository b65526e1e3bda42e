/*
 * A format of a dish with its own optional price. IdPietanza points to PIZ_tabpietanze, and
 * IdFormato is generated by the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabFormatiPietanze
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdFormato { get; set; }

        public int? IdPietanza { get; set; }

        public string Descrizione { get; set; }

        public double? Prezzo { get; set; }
    }
}
