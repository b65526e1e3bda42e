/*
 * A table state referenced by PIZ_tabTavoli.IdTipoStatoTavolo. Its key is assigned by the caller,
 * not by the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabTipiStatoTavolo
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IdTipoStatoTavolo { get; set; }

        public string Descrizione { get; set; }
    }
}
