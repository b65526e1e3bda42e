/*
 * Serves warehouses through the base controller; both Get overrides forward unchanged and differ
 * from the inherited versions only by declaring DTOMagazzino or List<DTOMagazzino> as the
 * documented response type.
 */
using VelroVel.DTO;
using VelroVel.Service;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class MagazzinoController : BaseApiController<DTOMagazzino, MagazzinoService>
    {
        [ResponseType(typeof(DTOMagazzino))]
        public override IHttpActionResult Get(int id)
        {
            return base.Get(id);
        }

        [ResponseType(typeof(List<DTOMagazzino>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }
    }
}
