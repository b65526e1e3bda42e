using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    /// <summary>
    /// The settings of the back office: one row per option, named by descrizione.
    /// </summary>
    public class tabImpostazioni
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int idImpostazione { get; set; }

        public string descrizione { get; set; }

        public string Valore { get; set; }
    }
}
