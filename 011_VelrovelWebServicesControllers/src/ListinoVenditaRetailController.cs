/*
 * Lists retail sale price lists by forwarding the parameterless Get to the base controller; the
 * override only adds List<DTOListinoVenditaRetail> as the documented response type.
 */
using VelroVel.DTO;
using VelroVel.Service;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class ListinoVenditaRetailController : BaseApiController<DTOListinoVenditaRetail, ListinoVenditaRetailService>
    {
        [ResponseType(typeof(List<DTOListinoVenditaRetail>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }
    }
}
