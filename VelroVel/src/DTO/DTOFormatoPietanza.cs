/*
 * A size of a dish, with its own optional price.
 */
namespace VelroVel.DTO
{
    public class DTOFormatoPietanza
    {
        public int Id { get; set; }

        public int? IdPietanza { get; set; }

        public string Descrizione { get; set; }

        public double? Prezzo { get; set; }
    }
}
