using System.Collections.Generic;

namespace VelroVel.DTO
{
    /// <summary>
    /// How to close the bill of a table: closing and payment ways, a discount, the lines of a
    /// separate bill (none = the whole order) and the printer.
    /// </summary>
    public class DTOStampaConto
    {
        public int IdModalitaChiusuraConto { get; set; }

        public int? IdModalitaPagamento { get; set; }

        public double Sconto { get; set; }

        public List<int> IdDettagli { get; set; } = new List<int>();

        public string Stampante { get; set; }
    }
}
