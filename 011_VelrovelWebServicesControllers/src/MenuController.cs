using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.Service;

namespace Velrovel.WebServices.Controllers
{
    public class MenuController : BaseApiController<DTOMenu,MenuService>
    {
        /// <summary>
        /// Overridden only to declare the List&lt;DTOMenu&gt; response type for API descriptions.
        /// </summary>
        [ResponseType(typeof(List<DTOMenu>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }
    }

}
