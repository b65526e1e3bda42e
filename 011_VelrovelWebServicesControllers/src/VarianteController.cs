/*
 * Serves variants through the base controller; both Get overrides forward unchanged and only
 * declare List<DTOVariante> or DTOVariante as the documented response type.
 */
using VelroVel.DTO;
using VelroVel.Service;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class VarianteController : BaseApiController<DTOVariante, VarianteService>
    {
        [ResponseType(typeof(List<DTOVariante>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }

        [ResponseType(typeof(DTOVariante))]
        public override IHttpActionResult Get(int id)
        {
            return base.Get(id);
        }
    }
}
