/*
 * Computes sale amounts through PrezzoVenditaRetailService, and also offers the same service-free
 * Importo calculation found in PrezzoAcquistoRetailController.
 */
using VelroVel.DTO;
using VelroVel.Service;
using VelroVel.Service.Importo;
using System;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class PrezzoVenditaRetailController : BaseApiController<DTOPrezzoVenditaRetail, PrezzoVenditaRetailService>
    {
        /// <summary>
        /// Passes the posted DTOCalcolaPrezzoVendita to the service and returns its result with
        /// 200; exceptions become 500.
        /// </summary>
        [HttpPost]
        [Route("api/CalcolaPrezzoVendita")]
        public IHttpActionResult CalcolaPrezzoVendita(DTOCalcolaPrezzoVendita dtoCalcolaPrezzoVendita)
        {
            try
            {
                return Ok(_tService.CalcolaPrezzoVendita(dtoCalcolaPrezzoVendita));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// Same body as PrezzoAcquistoRetailController.CalcolaImporto but reached at
        /// api/CalcolaImporto; any exception thrown while constructing the Importo becomes a 500.
        /// </summary>
        [HttpPost]
        [Route("api/CalcolaImporto")]
        [ResponseType(typeof(Importo))]
        public IHttpActionResult CalcolaImporto(DTOImporto dtoImporto)
        {
            try
            {
                return Ok(new Importo(dtoImporto));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }
    }
}
