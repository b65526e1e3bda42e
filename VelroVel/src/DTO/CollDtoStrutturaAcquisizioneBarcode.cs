/*
 * Holds DTOStrutturaAcquisizioneBarcode items in ListaOggetti, which starts as an empty list,
 * never null.
 */
using System.Collections.Generic;

namespace VelroVel.DTO
{
    public class CollDtoStrutturaAcquisizioneBarcode
    {
        public List<DTOStrutturaAcquisizioneBarcode> ListaOggetti { get; set; } = new List<DTOStrutturaAcquisizioneBarcode>();
    }
}
