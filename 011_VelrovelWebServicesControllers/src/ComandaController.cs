/*
 * A Web API controller for DTOComanda whose attribute-routed actions each pass one operation to
 * the inherited _tService and map the outcome to an HTTP result. Web API treats actions whose
 * names start with Post as POST. Simple parameters such as idUtente and idTavolo bind from the
 * query string, and the DTOComanda comes from the request body. The print, advance and delete
 * actions all work on a table through idTavolo. Error handling differs by action: some catch only
 * FwkException and return it, while others catch every exception and return a fixed message with
 * code -999.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.Service;

namespace Velrovel.WebServices.Controllers
{
    public class ComandaController : BaseApiController<DTOComanda, ComandaService>
    {

        /// <summary>
        /// ResponseType only feeds the API description metadata; the call goes unchanged to the
        /// base Get(int).
        /// </summary>
        [ResponseType(typeof(List<DTOComanda>))]
        public override IHttpActionResult Get(int id)
        {
            return base.Get(id);
        }

        [Route("api/InviaComandaOnline")]
        public virtual IHttpActionResult PostInviaComandaOnline(int idUtente, [FromBody] DTOComanda dtoComanda)
        {
            try
            {                
                _tService.InviaComandaOnline(dtoComanda, idUtente);
                // Returns an empty 200, whereas PostComandaOnline sends back the service result.
                return Ok();
            }
            catch (FwkException ex)
            {
                // Only FwkException becomes a 500 here; any other exception type propagates out of
                // the action.
                return InternalServerError(ex);
            }
        }

        [Route("api/ComandaOnline")]
        public virtual IHttpActionResult PostComandaOnline(int idUtente, [FromBody] DTOComanda dtoComanda)
        {
            try
            {
                return Ok(_tService.ComandaOnline(dtoComanda, idUtente));
            }
            catch (System.Exception)
            {
                // Any failure is replaced by a new FwkException with a fixed message and code
                // -999, so the original exception's details never reach the response.
                return InternalServerError(new FwkException("Invio della comanda fallito", -999));
            }
        }

        [Route("api/InviaComandaOffline")]
        public virtual IHttpActionResult PostInviaComandaOffline(int idUtente, [FromBody] DTOComanda dtoComanda)
        {
            try
            {
                _tService.InviaComandaOffline(dtoComanda, idUtente);
                return Ok();
            }
            catch (System.Exception)
            {
                return InternalServerError(new FwkException("Invio della comanda fallito", -999));
            }
        }

        [Route("api/ComandaOffline")]
        public virtual IHttpActionResult PostComandaOffline(int idUtente, [FromBody] DTOComanda dtoComanda)
        {
            try
            {
                _tService.ComandaOffline(dtoComanda, idUtente);
                return Ok();
            }
            catch (System.Exception)
            {
                return InternalServerError(new FwkException("Invio della comanda fallito", -999));
            }
        }

        [Route("api/AvanzaMarcia")]
        public virtual IHttpActionResult PostAvanzaMarcia(int idUtente, int idTavolo, EnumTipoTurno numeroMarcia)
        {
            try
            {
                // Shares StampaByIdTavolo with PostStampaComanda. Here the boolean is fixed to
                // false and numeroMarcia is passed; there the boolean comes from the caller and
                // that argument is null.
                _tService.StampaByIdTavolo(idTavolo, false, numeroMarcia, idUtente);
                return Ok();
            }
            catch (FwkException ex)
            {
                return InternalServerError(ex);
            }
        }

        [Route("api/StampaComanda")]
        public virtual IHttpActionResult PostStampaComanda(int idUtente, int idTavolo, bool isStampaCompleta)
        {
            try
            {
                _tService.StampaByIdTavolo(idTavolo, isStampaCompleta, null, idUtente);
                return Ok();
            }
            catch (FwkException ex)
            {
                return InternalServerError(ex);
            }
        }

        [Route("api/EliminaComanda")]
        public virtual IHttpActionResult PostEliminaComanda(int idUtente, int idTavolo)
        {
            try
            {
                _tService.EliminaByIdTavolo(idTavolo, idUtente);
                return Ok();
            }
            catch (FwkException ex)
            {
                return InternalServerError(ex);
            }
        }

        [Route("api/GetByIdTavolo")]
        [ResponseType(typeof(DTOComanda))]
        public virtual IHttpActionResult GetByIdTavolo(int idTavolo)
        {
            try
            {
                // Whatever GetByIdTavolo returns, null included, is wrapped in a 200 response.
                return Ok(_tService.GetByIdTavolo(idTavolo));
            }
            catch (FwkException ex)
            {
                return InternalServerError(ex);
            }
        }

    }
}
