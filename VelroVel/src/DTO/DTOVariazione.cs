/*
 * A variation inside a variation category, with a description and an optional price.
 */
namespace VelroVel.DTO
{
    public class DTOVariazione
    {
        public int Id { get; set; }

        public int? IdCategoriaVariazione { get; set; }

        public string Descrizione { get; set; }

        public double? Prezzo { get; set; }
    }
}
