/*
 * Package header entity for the tabColli table. It holds the customer both as text and as an
 * optional id, plus barcode, description, weight, creation time and a UtenteLock/DataLock pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.Entities
{
    public class tabColli
    {
        /// <summary>
        /// The database generates this key, and EF fills it in after SaveChanges.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdCollo { get; set; }

        public string IdentificativoCliente { get; set; }

        public int? IdCliente { get; set; }

        public string Barcode { get; set; }

        public string Descrizione { get; set; }

        public decimal? Peso { get; set; }

        public DateTime? DataCreazione { get; set; }

        public string UtenteLock { get; set; }

        public DateTime? DataLock { get; set; }
    }
}
