/*
 * A retail sale price list: its name, the predefinito flag, optional start and end of validity,
 * and the currency in Valuta.
 */
using System;

namespace VelroVel.DTO
{
    public class DTOListinoVenditaRetail
    {
        public int Id { get; set; }

        public string NomeListino { get; set; }

        public bool predefinito { get; set; }

        public DateTime? DataInizioVal { get; set; }

        public DateTime? DataFineVal { get; set; }

        public string Valuta { get; set; }
    }
}
