/*
 * A price list with a name, a predefinito flag, an optional validity window from DataInizioVal to
 * DataFineVal and a currency string. The key is database-generated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class TabTipoListini
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdListino { get; set; }

        public string NomeListino { get; set; }

        public bool predefinito { get; set; }

        public DateTime? DataInizioVal { get; set; }

        public DateTime? DataFineVal { get; set; }

        public string Valuta { get; set; }
    }
}
