/*
 * Answers whether the client identified by clientId, taken from the query string, is compatible,
 * by asking a Utility instance created for each request. The class derives from ApiController
 * directly, so no inherited service is involved.
 */
using VelroVel.DTO;
using Velrovel.WebServices.Core;
using Velrovel.WebServices.Models;
using System;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class CheckCompatibilityController : ApiController
    {
        [ResponseType(typeof(bool))]
        public IHttpActionResult GetIsAppCompatible(string clientId)
        {
            try
            {
                Utility ut = new Utility();
                return Ok(ut.IsAppCompatible(clientId));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }
    }
}
