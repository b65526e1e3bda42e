/*
 * A permission that enables or disables one operation code for one group, with every field
 * nullable.
 */
namespace VelroVel.DTO
{
    public class DTOPermesso
    {
        public int Id { get; set; }

        public int? IDGruppo { get; set; }

        public int? CodiceOperazione { get; set; }

        public bool? Abilita { get; set; }
    }
}
