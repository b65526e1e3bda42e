/*
 * Publishes only the base controller's inherited actions for barcode acquisition structures, with
 * no overrides or routes of its own.
 */
using System.Net.Http;
using System.Web.Http;
using VelroVel.DTO;
using VelroVel.Service.Documento.BarcodeProcessor;

namespace Velrovel.WebServices.Controllers
{
    public class BarcodePreprocessorController : BaseApiController<DTOStrutturaAcquisizioneBarcode,BarcodePreprocessorService>
    {
    }

}
