/*
 * Links a category to a variation category, both by id.
 */
namespace VelroVel.DTO
{
    public class DTOVariante
    {
        public int Id { get; set; }

        public int? IdCategoria { get; set; }

        public int? IdCategoriaVariazione { get; set; }
    }
}
