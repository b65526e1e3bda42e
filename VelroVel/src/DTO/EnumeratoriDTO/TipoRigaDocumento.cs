/*
 * Tells a document's header row (0) from a detail row (1).
 */
namespace VelroVel.DTO.EnumeratoriDTO
{
    public enum TipoRigaDocumento
    {
        Testata = 0,
        Dettaglio = 1
    }
}
