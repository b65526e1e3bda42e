/*
 * Lets a client mark a reservation as used through a POST route, on top of the inherited base
 * actions.
 */
using System.Net.Http;
using System.Web.Http;
using VelroVel.DTO;
using VelroVel.Service;
using VelroVel.Service.Documento.BarcodeProcessor;

namespace Velrovel.WebServices.Controllers
{
    public class PrenotazioneController : BaseApiController<DTOPrenotazione,PrenotazioneService>
    {
        [Route("api/UtilizzaPrenotazione")]
        public virtual IHttpActionResult PostUtilizzaPrenotazione(int idPrenotazione)
        {
            // Only FwkException is caught here; its message is wrapped in a new FwkException with
            // an Italian failure prefix and returned as a 500. Other exception types leave the
            // action uncaught.
            try
            {
                _tService.UtilizzaPrenotazione(idPrenotazione);
                return Ok();
            }
            catch (FwkException exception)
            {
                return InternalServerError(new FwkException($"Utilizzo della prenotazione fallito: {exception.Message}", -999));
            }
        }
    }

}
