/*
 * Serves DTOStatoGeneraleApp through two calls to the inherited _tService. The parameterless Get
 * calls GetStatoGeneraleApp with no argument, while GetStatoDifferenzialeApp passes a daData date
 * to its overload. Both return the same DTO type.
 */
using System;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.Service;

namespace Velrovel.WebServices.Controllers
{
    public class StatoGeneraleAppController : BaseApiController<DTOStatoGeneraleApp, StatoGeneraleAppService>
    {
        [ResponseType(typeof(DTOStatoGeneraleApp))]
        public override IHttpActionResult Get()
        {
            try
            {
                return Ok(_tService.GetStatoGeneraleApp());
            }
            catch (FwkException ex)
            {
                // Only FwkException is turned into a 500; other exception types leave the action
                // unhandled.
                return InternalServerError(ex);
            }
        }

        [Route("api/StatoDifferenzialeApp")]
        [ResponseType(typeof(DTOStatoGeneraleApp))]
        public IHttpActionResult GetStatoDifferenzialeApp(DateTime daData)
        {
            try
            {
                // daData is a simple type, so it binds from the query string.
                return Ok(_tService.GetStatoGeneraleApp(daData));
            }
            catch (FwkException ex)
            {
                return InternalServerError(ex);
            }
        }
    }
}
