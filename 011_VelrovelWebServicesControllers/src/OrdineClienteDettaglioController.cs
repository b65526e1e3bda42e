/*
 * Serves client-order detail lines. Get(id) defers to the base controller.
 * AggiungiDettaglioClienteDaPicking passes its DTO to OrdineClienteDettaglioService and returns
 * the documented DTOOrdineClienteDettaglio result, or a 500 when the service throws.
 */
using VelroVel.DTO;
using VelroVel.Service;
using System;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class OrdineClienteDettaglioController : BaseApiController<DTOOrdineClienteDettaglio, OrdineClienteDettaglioService>
    {

        /// <summary>
        /// Only forwards to the base Get, with no documented response type of its own.
        /// </summary>
        public override IHttpActionResult Get(int id)
        {
            return base.Get(id);
        }

        [HttpPost]
        [ResponseType(typeof(DTOOrdineClienteDettaglio))]
        [Route("api/OrdineClienteDettaglioAggiungiDettaglioClienteDaPicking")]
        public IHttpActionResult AggiungiDettaglioClienteDaPicking(DTOAggiungiDettaglioClienteDaPicking dtoAggiungiDettaglioClienteDaPicking)
        {
            try
            {
                return Ok(_tService.AggiungiDettaglioClienteDaPicking(dtoAggiungiDettaglioClienteDaPicking));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }

        }

    }
}
