/*
 * A user group, held as its numeric id and its name.
 */
namespace VelroVel.DTO
{
    public class DTOGruppoUtente
    {
        public int Id { get; set; }

        public string NomeGruppo { get; set; }
    }
}
