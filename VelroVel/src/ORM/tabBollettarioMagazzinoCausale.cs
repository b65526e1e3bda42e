/*
 * Maps one link row that pairs a Bollettario with an IdMagazzino and an IdCausale.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabBollettarioMagazzinoCausale
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        public int IdBollettario { get; set; }

        public int IdMagazzino { get; set; }

        public int IdCausale { get; set; }

        /// <summary>
        /// Ties this navigation to IdBollettario, so that value must match an existing
        /// tabBollettari.ID.
        /// </summary>
        [ForeignKey(nameof(IdBollettario))]
        public virtual tabBollettari tabBollettari { get; set; }
    }
}
