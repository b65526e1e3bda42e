/*
 * Looks up the price rule for a sale or a purchase. The class derives from ApiController directly
 * and, rather than using an inherited service, creates a new RegolaPrezzoVenditaService or
 * RegolaPrezzoAcquistoService for each request. Both actions document the same
 * DTOOutputGetRegolaPrezzo response.
 */
using VelroVel.DTO;
using VelroVel.Service;
using Velrovel.WebServices.Core;
using Velrovel.WebServices.Models;
using System;
using System.Data.Entity.Validation;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class RegolaPrezzoController : ApiController
    {
        [HttpPost]
        [Route("api/GetRegolaPrezzoVendita")]
        [ResponseType(typeof(DTOOutputGetRegolaPrezzo))]
        public IHttpActionResult GetRegolaPrezzoVendita(DTOInputGetRegolaPrezzoVendita dtoInputGetRegolaPrezzoVendita)
        {
            try
            {
                // The service instance exists only for this call, so no per-instance state is kept
                // from one request to the next.
                return Ok(new RegolaPrezzoVenditaService().GetRegolaPrezzo(dtoInputGetRegolaPrezzoVendita));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// Despite the Get name, HttpPost overrides the name-prefix convention, so the
        /// DTOInputGetRegolaPrezzoAcquisto input is read from the request body.
        /// </summary>
        [HttpPost]
        [Route("api/GetRegolaPrezzoAcquisto")]
        [ResponseType(typeof(DTOOutputGetRegolaPrezzo))]
        public IHttpActionResult GetRegolaPrezzoAcquisto(DTOInputGetRegolaPrezzoAcquisto dtoInputGetRegolaPrezzoAcquisto)
        {
            try
            {
                return Ok(new RegolaPrezzoAcquistoService().GetRegolaPrezzo(dtoInputGetRegolaPrezzoAcquisto));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

    }
}
