/*
 * Exposes users through the inherited base controller; the Get override only declares the list
 * response type and then defers to base.Get.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.Service;

namespace Velrovel.WebServices.Controllers
{
    public class UtenteController : BaseApiController<DTOUtente,UtenteService>
    {
        [ResponseType(typeof(List<DTOUtente>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }
    }

}
