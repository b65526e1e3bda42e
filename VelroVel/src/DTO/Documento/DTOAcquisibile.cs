/*
 * An article that an acquired barcode can go into: id, code, description, barcode and quantity,
 * plus, when known, the quantity still open on its row.
 */
namespace VelroVel.DTO.Documento
{
    public class DTOAcquisibile
    {
        public int IdArticolo { get; set; }

        public string Codice { get; set; }

        public string Descrizione { get; set; }

        public string Barcode { get; set; }

        public decimal Quantita { get; set; }

        /// <summary>The row of the document it goes into.</summary>
        public int? IdRiga { get; set; }

        public decimal? QuantitaResidua { get; set; }
    }
}
