/*
 * Names a warehouse movement header, by id, and the user locking it.
 */
namespace VelroVel.DTO.MovimentoMagazzino
{
    public class DTOLockMovimentoMagazzino
    {
        public int IdTestata { get; set; }

        public string Utente { get; set; }
    }
}
