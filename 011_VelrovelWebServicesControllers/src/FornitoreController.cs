/*
 * Adds a supplier search to the inherited controller for FornitoreService.
 */
using VelroVel.DTO;
using VelroVel.Service;
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class FornitoreController : BaseApiController<DTOFornitore, FornitoreService>
    {
        /// <summary>
        /// Uses POST, so the DTOSearchFornitore criteria are bound from the request body, as
        /// complex types are by default; any exception the service throws becomes a 500.
        /// </summary>
        [ResponseType(typeof(List<DTOFornitore>))]
        [Route("api/FornitoreGetFornitoriByDTOSearch")]
        [HttpPost]
        public virtual IHttpActionResult GetFornitoriByDTOSearch(DTOSearchFornitore dtoSearchFornitore)
        {
            try
            {
                return Ok(_tService.GetFornitoriByDTOSearch(dtoSearchFornitore));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }
    }
}
