/*
 * Returns the app's initial information from InformazioniInizialiAppService through a GET
 * override. Only FwkException is turned into a 500 here, so other exception types leave the action
 * uncaught.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.DTO.Service;
using VelroVel.Service;

namespace Velrovel.WebServices.Controllers
{
    public class InformazioniInizialiAppController : BaseApiController<DTOInformazioniInizialiApp,InformazioniInizialiAppService>
    {

        [ResponseType(typeof(DTOInformazioniInizialiApp))]
        public override IHttpActionResult Get()
        {
            try
            {
                return Ok(_tService.GetInformazioniInizialiApp());
            }
            catch (FwkException exception)
            {
                return InternalServerError(exception);
            }

        }
    }

}
