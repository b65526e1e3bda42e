/*
 * A payment method, held only as an id and a description.
 */
namespace VelroVel.DTO
{
    public class DTOModalitaPagamento
    {
        public int Id { get; set; }

        public string Descrizione { get; set; }
    }
}
