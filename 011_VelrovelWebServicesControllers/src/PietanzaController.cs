/*
 * A Web API controller for DTOPietanza whose Get override only forwards to the base implementation
 * and declares a list as its response type.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.Service;

namespace Velrovel.WebServices.Controllers
{
    public class PietanzaController : BaseApiController<DTOPietanza, PietanzaService>
    {
        [ResponseType(typeof(List<DTOPietanza>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }
    }
}
