/*
 * Lets COM clients run barcode transformation through a BarcodePreprocessorService and relays its
 * Trasformazione callback as a COM event with all arguments passed by reference. MyService must be
 * assigned before CTrasformaBarcode is called; ComServiceWrapper.GetBarcodePreprocessor does this.
 */
using System.Runtime.InteropServices;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.LogNet;
using VelroVel.Service;
using VelroVel.Service.Documento.BarcodeProcessor;
using VelroVel.DTO.Servizi.BarcodeTrasf;
using VelroVel.MotoreTrasformazioneBarcode;
using VelroVel.ORM;
using VelroVel.DTO.Articolo;

namespace MitaVik
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IComEventsBarcodePreprocessorService))]
    public class ComBarcodePreprocessorService : IComBarcodePreprocessorService
    {
        private BarcodePreprocessorService _Myservice;

        public delegate void EventTrasformazione(ref DTOStrutturaAcquisizioneBarcode datoin,ref EnumTipoOperazioneTrasformazioneBarcode operazione, ref TipoRigaDocumento tipoRiga, ref CollDtoStrutturaAcquisizioneBarcode retList);

        public event EventTrasformazione Trasformazione;

        public BarcodePreprocessorService MyService
        {
            get
            {
                return _Myservice;
            }
            set
            {
                _Myservice = value;
                // The relay handler is attached every time a service is assigned through this
                // setter.
                _Myservice.Trasformazione += _Myservice_Trasformazione;
            }
        }

        /// <summary>
        /// tipoRiga arrives by value, so a change a COM handler makes to it stays in this method.
        /// Changes to datoin, operazione and retList do flow back to the service.
        /// </summary>
        void _Myservice_Trasformazione(ref DTOStrutturaAcquisizioneBarcode datoin, ref EnumTipoOperazioneTrasformazioneBarcode operazione, TipoRigaDocumento tipoRiga, ref CollDtoStrutturaAcquisizioneBarcode retList)
        {
            Trasformazione?.Invoke(ref datoin, ref operazione, ref tipoRiga, ref retList);
        }

        public DTORisultatoTrasformazioneBarcode CTrasformaBarcode(CollDtoStrutturaAcquisizioneBarcode barcodes, int idTransazione, TipoRigaDocumento tipoDoc, int idUtente, int idListino, int idMagazzino = -1)
        {
            // Unwraps the COM collection to its ListaOggetti before passing it on.
            return MyService.TrasformaBarcode(barcodes.ListaOggetti, idTransazione, tipoDoc, idUtente, idListino, idMagazzino);
        }


    }
}
