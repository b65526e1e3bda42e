/*
 * One ingredient of a dish, with an optional quantity and its unit as free text.
 */
namespace VelroVel.DTO
{
    public class DTOComposizionePietanza
    {
        public int Id { get; set; }

        public int? IdPietanza { get; set; }

        public string Ingrediente { get; set; }

        public double? Quantita { get; set; }

        public string UM { get; set; }
    }
}
