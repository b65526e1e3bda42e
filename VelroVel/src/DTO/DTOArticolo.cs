/*
 * An article's master data: its codes, description, unit, VAT code and rate, default sale and
 * purchase prices, scale PLU code, active flag and date of last change. The nullable fields can be
 * unset.
 */
using System;

namespace VelroVel.DTO
{
    public class DTOArticolo
    {
        public int Id { get; set; }

        public string CodiceArticolo { get; set; }

        public string Descrizione { get; set; }

        public string UM { get; set; }

        public string CodiceIva { get; set; }

        public double? AliquotaIva { get; set; }

        public double? PrezzoVenditaPredefinito { get; set; }

        public double? PrezzoAcquistoPredefinito { get; set; }

        public string CodicePluBilancia { get; set; }

        public bool Attivo { get; set; }

        public DateTime? DataAgg { get; set; }
    }
}
