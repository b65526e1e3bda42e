/*
 * A table's bill: its order, closing-mode and payment-mode ids, taxable amount, discount, total,
 * date and user. Every field except Id can be null.
 */
using System;

namespace VelroVel.DTO
{
    public class DTOConto
    {
        public int Id { get; set; }

        public int? IdTavolo { get; set; }

        public int? IdComanda { get; set; }

        public int? IdModalitaChiusuraConto { get; set; }

        public int? IdModalitaPagamento { get; set; }

        public double? Imponibile { get; set; }

        public double? Sconto { get; set; }

        public double? Totale { get; set; }

        public DateTime? Data { get; set; }

        public int? IdUtente { get; set; }
    }
}
