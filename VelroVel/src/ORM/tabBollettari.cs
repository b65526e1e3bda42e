/*
 * Maps a Bollettario row, with its tabBollettarioMagazzinoCausale rows reached through the virtual
 * collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabBollettari
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        public string Bollettario { get; set; }

        public string Descrizione { get; set; }

        public string CodiceContabilita { get; set; }

        /// <summary>
        /// Holds the rows whose IdBollettario equals this ID, the key named by the ForeignKey on
        /// the other side.
        /// </summary>
        public virtual ICollection<tabBollettarioMagazzinoCausale> tabBollettarioMagazzinoCausale { get; set; }
    }
}
