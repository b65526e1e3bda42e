/*
 * Serves causale records through the inherited CausaleService. The two Get overrides only attach
 * documented response types and defer to the base class. GetByCode and GetByCodeRecursive call the
 * service directly and turn any exception into a 500.
 */
using VelroVel.DTO;
using VelroVel.Service;
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class CausaleController : BaseApiController<DTOCausale, CausaleService>
    {
        [ResponseType(typeof(DTOCausale))]
        public override IHttpActionResult Get(int id)
        {
            return base.Get(id);
        }

        [ResponseType(typeof(List<DTOCausale>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }

        /// <summary>
        /// No verb attribute, so GET is inferred from the name prefix; the route api/GetByCode has
        /// no controller name in it, so no other controller may use it.
        /// </summary>
        [Route("api/GetByCode")]
        [ResponseType(typeof(DTOCausale))]
        public IHttpActionResult GetByCode(string code)
        {
            try
            {
                return Ok(_tService.GetByCode(code));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        [Route("api/GetByCodeRecursive")]
        [ResponseType(typeof(List<DTOCausale>))]
        public IHttpActionResult GetByCodeRecursive(string code)
        {
            try
            {
                return Ok(_tService.GetByCodeRecursive(code));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

    }
}
