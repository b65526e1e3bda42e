/*
 * COM-visible, late-bound contract with one hook, Trasformazione, that works on an acquired
 * barcode structure.
 */
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using System.Runtime.InteropServices;
namespace MitaVik
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComEventsBarcodePreprocessorService
    {
        /// <summary>
        /// All four parameters are ref, so changes to any of them, retList included, reach the
        /// caller.
        /// </summary>
        void Trasformazione(ref DTOStrutturaAcquisizioneBarcode datoin, ref EnumTipoOperazioneTrasformazioneBarcode operazione, ref TipoRigaDocumento tipoRiga, ref CollDtoStrutturaAcquisizioneBarcode retList);
    }
}
