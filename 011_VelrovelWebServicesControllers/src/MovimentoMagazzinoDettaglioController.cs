using VelroVel.DTO;
using VelroVel.Service;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class MovimentoMagazzinoDettaglioController : BaseApiController<DTOMovimentoMagazzinoDettaglio, MovimentoMagazzinoDettaglioService>
    {
        [ResponseType(typeof(DTOMovimentoMagazzinoDettaglio))]
        public override IHttpActionResult Get(int id)
        {
            // Overridden only to attach DTOMovimentoMagazzinoDettaglio as the documented response
            // type.
            return base.Get(id);
        }
    }
}
