/*
 * Maps one party row. Cliente, Fornitore and Contatto are separate booleans, so one row can be
 * several of these at once, or none.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabClienti
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdCliente { get; set; }

        public string CodiceCliente { get; set; }

        public string RagioneSociale1 { get; set; }

        public string RagioneSociale2 { get; set; }

        public string Indirizzo { get; set; }

        public string CAP { get; set; }

        public string Paese { get; set; }

        public string Provincia { get; set; }

        public string Stato { get; set; }

        public string PartitaIva { get; set; }

        public string CodiceFiscale { get; set; }

        public string Telefono { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Uses the same column name that tabPrezziVendita uses for its TabTipoListini foreign key.
        /// It is null when no value is set.
        /// </summary>
        public int? IdListino { get; set; }

        public bool Cliente { get; set; }

        public bool Fornitore { get; set; }

        public bool Contatto { get; set; }
    }
}
