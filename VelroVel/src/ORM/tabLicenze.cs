/*
 * Maps one license row per Modulo. NumeroPostazioni and DataScadenza are nullable, so a row may
 * have no seat count and no expiry.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabLicenze
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdLicenza { get; set; }

        public string Modulo { get; set; }

        public string Descrizione { get; set; }

        public int? NumeroPostazioni { get; set; }

        public DateTime? DataScadenza { get; set; }
    }
}
