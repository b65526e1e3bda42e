/*
 * Serves inventory reads through the base class and adds an insert-or-update action backed by
 * InventarioService.
 */
using VelroVel.DTO;
using VelroVel.Service;
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class InventarioController : BaseApiController<DTOInventario, InventarioService>
    {
        // GET: api/Inventario/5
        [ResponseType(typeof(DTOInventario))]
        public override IHttpActionResult Get(int id)
        {
            return base.Get(id);
        }

        /// <summary>
        /// Accepts a DTOInventarioLight rather than the DTOInventario the controller is typed on,
        /// and documents a List&lt;int?&gt; result; the service's return value is sent back
        /// unchanged with 200, and exceptions become 500.
        /// </summary>
        [Route("api/InventarioInsertOrUpdate")]
        [ResponseType(typeof(List<int?>))]
        [HttpPost]
        public IHttpActionResult InsertOrUpdate(DTOInventarioLight value)
        {
            try
            {
                return Ok(_tService.InsertOrUpdate(value));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

    }
}
