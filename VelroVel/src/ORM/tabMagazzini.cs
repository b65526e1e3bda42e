/*
 * Maps a warehouse row with its name and a nullable OrdineVisualizzazione value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabMagazzini
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdMagazzino { get; set; }

        public string Magazzino { get; set; }

        public int? OrdineVisualizzazione { get; set; }
    }
}
