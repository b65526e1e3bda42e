/*
 * A menu with a description, an optional price and an Attivo flag that is false on new rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabMenu
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdMenu { get; set; }

        public string Descrizione { get; set; }

        public double? Prezzo { get; set; }

        public bool Attivo { get; set; }
    }
}
