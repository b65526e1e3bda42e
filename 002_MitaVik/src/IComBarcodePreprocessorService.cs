/*
 * Dispatch-only COM contract whose one method turns acquired barcodes into a
 * DTORisultatoTrasformazioneBarcode.
 */
using System.Runtime.InteropServices;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.DTO.Servizi.BarcodeTrasf;

namespace MitaVik
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComBarcodePreprocessorService
    {
        /// <summary>
        /// A caller that omits idMagazzino passes -1.
        /// </summary>
        DTORisultatoTrasformazioneBarcode CTrasformaBarcode(CollDtoStrutturaAcquisizioneBarcode barcodes, int idTransazione, TipoRigaDocumento tipoDoc, int idUtente, int idListino, int idMagazzino = -1);
    }
}
