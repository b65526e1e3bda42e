/*
 * Lists licences by forwarding the parameterless Get to the base controller; the override only
 * attaches List<DTOLicenza> as the documented response type.
 */
using VelroVel.DTO;
using VelroVel.Service;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class LicenzaController : BaseApiController<DTOLicenza, LicenzaService>
    {
        [ResponseType(typeof(List<DTOLicenza>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }
    }
}
