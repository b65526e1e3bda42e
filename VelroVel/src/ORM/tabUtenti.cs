/*
 * Maps a user row whose IDUtente is set by the caller, because DatabaseGeneratedOption.None turns
 * off database key generation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabUtenti
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDUtente { get; set; }

        public string Nome { get; set; }

        public string NomeCompleto { get; set; }

        public int? Gruppo { get; set; }

        /// <summary>
        /// Gruppo holds the group id and NomeGruppo holds a name as plain text; nothing here keeps
        /// the two in step.
        /// </summary>
        public string NomeGruppo { get; set; }

        public string eMail { get; set; }

        public DateTime? DataAgg { get; set; }

        public bool? isWeb { get; set; }
    }
}
