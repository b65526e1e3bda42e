using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.Service;

namespace Velrovel.WebServices.Controllers
{
    public class SalaController : BaseApiController<DTOSala,SalaService>
    {
        /// <summary>
        /// Overridden only to declare the List&lt;DTOSala&gt; response type for API descriptions.
        /// </summary>
        [ResponseType(typeof(List<DTOSala>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }
    }

}
