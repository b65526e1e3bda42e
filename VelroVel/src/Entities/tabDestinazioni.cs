/*
 * A destination that a customer order can point to by idDestinazione: an optional idCliente, a
 * name, an address and a city. The database generates the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.Entities
{
    public class tabDestinazioni
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idDestinazione { get; set; }

        public int? idCliente { get; set; }

        public string Destinazione { get; set; }

        public string Indirizzo { get; set; }

        public string Citta { get; set; }
    }
}
