/*
 * A Web API controller for DTOVariazione whose parameterless Get override simply calls the base
 * Get, adding response-type metadata that describes a list.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.Service;

namespace Velrovel.WebServices.Controllers
{
    public class VariazioneController : BaseApiController<DTOVariazione, VariazioneService>
    {
        [ResponseType(typeof(List<DTOVariazione>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }
    }
}
