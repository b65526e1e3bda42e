/*
 * A menu, with its description, an optional price and an active flag.
 */
namespace VelroVel.DTO
{
    public class DTOMenu
    {
        public int Id { get; set; }

        public string Descrizione { get; set; }

        public double? Prezzo { get; set; }

        public bool Attivo { get; set; }
    }
}
