/*
 * A Web API controller for DTOCategoriaPietanza whose parameterless Get override only forwards to
 * the base controller, adding ResponseType metadata that describes the result as a list.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.Service;

namespace Velrovel.WebServices.Controllers
{
    public class CategoriaPietanzaController : BaseApiController<DTOCategoriaPietanza, CategoriaPietanzaService>
    {
        [ResponseType(typeof(List<DTOCategoriaPietanza>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }
    }
}
