using VelroVel.Service;
using VelroVel.DTO;
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class OffertaPromozioneController : BaseApiController<DTOOffertaPromozione, OffertaPromozioneService>
    {
        [ResponseType(typeof(List<DTOOffertaPromozione>))]
        public virtual IHttpActionResult Get(int idArticolo)
        {
            try
            {
                return Ok(_tService.GetByIdArticolo(idArticolo));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }
    }
}
