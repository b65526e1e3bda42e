/*
 * A package line that points to tabColli by IdCollo and optionally to an article, with a
 * description, quantity and price.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.Entities
{
    public class tabColliDettaglio
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdColloDettaglio { get; set; }

        public int? IdCollo { get; set; }

        public int? IdArticolo { get; set; }

        public string Descrizione { get; set; }

        /// <summary>
        /// Not nullable, so a new row starts at 0 until it is set.
        /// </summary>
        public decimal Quantita { get; set; }

        public decimal Prezzo { get; set; }
    }
}
