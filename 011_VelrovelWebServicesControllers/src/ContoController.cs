/*
 * Serves bill-related data. Two GET actions return the bill closing modes and payment modes from
 * ContoService, and StampaConto prints a bill for a table. Each action returns a service result as
 * a 200 and any exception as a 500.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.Service;

namespace Velrovel.WebServices.Controllers
{
    public class ContoController : BaseApiController<DTOConto, ContoService>
    {
        [Route("api/ModalitaChiusuraConto")]
        [ResponseType(typeof(List<DTOModalitaChiusuraConto>))]
        public virtual IHttpActionResult GetModalitaChiusuraConto()
        {
            try
            {
                return Ok(_tService.GetModalitaChiusuraConto());
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        [Route("api/ModalitaPagamento")]
        [ResponseType(typeof(List<DTOModalitaPagamento>))]
        public virtual IHttpActionResult GetModalitaPagamento()
        {
            try
            {
                return Ok(_tService.GetModalitaPagamento());
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// The user and table ids come from the query string and the print options from the body.
        /// The service takes the table id first and the user id last, the reverse of the route
        /// parameter order, so keep that order when editing.
        /// </summary>
        [Route("api/StampaConto")]
        [ResponseType(typeof(DTOComanda))]
        public virtual IHttpActionResult PostStampaConto(int idUtente, int idTavolo, [FromBody] DTOStampaConto dtoStampaConto)
        {
            try
            {
                return Ok(_tService.StampaConto(idTavolo, dtoStampaConto, idUtente));

            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

    }
}
