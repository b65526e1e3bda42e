/*
 * A dish: code, description, optional category, optional price, optional VAT rate and an active
 * flag.
 */
namespace VelroVel.DTO
{
    public class DTOPietanza
    {
        public int Id { get; set; }

        public string Codice { get; set; }

        public string Descrizione { get; set; }

        public int? IdCategoria { get; set; }

        public double? Prezzo { get; set; }

        public double? AliquotaIva { get; set; }

        public bool Attiva { get; set; }
    }
}
