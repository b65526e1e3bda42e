/*
 * A variation category: only an id and a description.
 */
namespace VelroVel.DTO
{
    public class DTOCategoriaVariazione
    {
        public int Id { get; set; }

        public string Descrizione { get; set; }
    }
}
