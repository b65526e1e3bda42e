/*
 * A booking: name, phone, date and time, number of people, an optional table, notes and a
 * Utilizzata flag. The key is database-generated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabPrenotazioni
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdPrenotazione { get; set; }

        public string Nominativo { get; set; }

        public string Telefono { get; set; }

        public DateTime? DataOra { get; set; }

        public int? NumeroPersone { get; set; }

        public int? IdTavolo { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// Not nullable, so a new booking starts with this false.
        /// </summary>
        public bool Utilizzata { get; set; }
    }
}
