/*
 * Exposes user groups through the inherited base controller; the Get override only declares the
 * list response type before deferring to base.Get.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.Service;

namespace Velrovel.WebServices.Controllers
{
    public class GruppoUtenteController : BaseApiController<DTOGruppoUtente,GruppoUtenteService>
    {
        [ResponseType(typeof(List<DTOGruppoUtente>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }

    }

}
