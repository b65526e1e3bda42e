/*
 * A group of categories, with a description and an optional sort order.
 */
namespace VelroVel.DTO
{
    public class DTOGruppoCategoria
    {
        public int Id { get; set; }

        public string Descrizione { get; set; }

        public int? Ordinamento { get; set; }
    }
}
