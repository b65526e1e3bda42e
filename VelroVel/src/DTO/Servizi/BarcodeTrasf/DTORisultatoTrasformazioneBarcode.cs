using System.Collections.Generic;

namespace VelroVel.DTO.Servizi.BarcodeTrasf
{
    /// <summary>
    /// What the barcode preprocessor made of the acquired codes: the rows to add to the document
    /// and the codes it could not recognise.
    /// </summary>
    public class DTORisultatoTrasformazioneBarcode
    {
        public int IdTransazione { get; set; }

        public List<DTOStrutturaAcquisizioneBarcode> Righe { get; set; } = new List<DTOStrutturaAcquisizioneBarcode>();

        public List<DTOStrutturaAcquisizioneBarcode> NonRiconosciuti { get; set; } = new List<DTOStrutturaAcquisizioneBarcode>();

        public bool Esito
        {
            get { return NonRiconosciuti.Count == 0; }
        }
    }
}
