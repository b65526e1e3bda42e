/*
 * A dining room, with its description and an optional sort order.
 */
namespace VelroVel.DTO
{
    public class DTOSala
    {
        public int Id { get; set; }

        public string Descrizione { get; set; }

        public int? Ordinamento { get; set; }
    }
}
