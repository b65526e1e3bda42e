/*
 * Maps an invoice header that holds only its database-assigned IdTestata and a nullable document
 * date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabTestateFatture
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdTestata { get; set; }

        public DateTime? DataDocumento { get; set; }
    }
}
