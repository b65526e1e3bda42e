/*
 * A warehouse, with its id, its name and an optional display order.
 */
namespace VelroVel.DTO
{
    public class DTOMagazzino
    {
        public int Id { get; set; }

        public string Magazzino { get; set; }

        public int? OrdineVisualizzazione { get; set; }
    }
}
