/*
 * Serves supplier-order detail lines: the Get(id) override forwards to the base controller and
 * only declares DTOOrdineFornitoreDettaglio as the documented response type.
 */
using VelroVel.DTO;
using VelroVel.Service;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class OrdineFornitoreDettaglioController : BaseApiController<DTOOrdineFornitoreDettaglio, OrdineFornitoreDettaglioService>
    {
        [ResponseType(typeof(DTOOrdineFornitoreDettaglio))]
        public override IHttpActionResult Get(int id)
        {
            return base.Get(id);
        }
    }
}
