/*
 * A Web API controller for DTOCliente that adds a POST search route. The DTOSearchCliente is bound
 * from the request body and passed to the inherited _tService, and the matching list is returned
 * with status 200.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.Service;

namespace Velrovel.WebServices.Controllers
{
    public class ClienteController : BaseApiController<DTOCliente, ClienteService>
    {

        [ResponseType(typeof(List<DTOCliente>))]
        [Route("api/ClienteGetClientiByDTOSearch")]
        [HttpPost]
        public virtual IHttpActionResult GetClientiByDTOSearch(DTOSearchCliente dtoSearchCliente)
        {
            try
            {
                return Ok(_tService.GetClientiByDTOSearch(dtoSearchCliente));
            }
            catch (Exception ex)
            {
                // An exception of any type becomes a 500 response that carries that exception.
                return InternalServerError(ex);
            }
        }
    }
}
