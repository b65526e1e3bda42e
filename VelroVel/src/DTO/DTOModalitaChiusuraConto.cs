/*
 * A way of closing a bill, with Definitiva as its final flag.
 */
namespace VelroVel.DTO
{
    public class DTOModalitaChiusuraConto
    {
        public int Id { get; set; }

        public string Descrizione { get; set; }

        public bool Definitiva { get; set; }
    }
}
