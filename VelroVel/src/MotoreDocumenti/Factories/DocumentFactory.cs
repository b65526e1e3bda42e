using System;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.ORM;

namespace VelroVel.MotoreDocumenti.Factories
{
    /// <summary>
    /// Hands out the service of a kind of document rows over a context.
    /// </summary>
    public static class DocumentFactory
    {
        public static ServiceDettagliScontrino GetServiceDettagli(VelroVelModelContext db, TipoRigaDocumento tipoRiga)
        {
            switch (tipoRiga)
            {
                case TipoRigaDocumento.Dettaglio:
                    return new ServiceDettagliScontrino(db);
                default:
                    throw new NotSupportedException("Righe " + tipoRiga + " non gestite");
            }
        }
    }
}
