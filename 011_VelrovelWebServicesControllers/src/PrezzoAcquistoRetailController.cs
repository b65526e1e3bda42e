/*
 * Computes purchase amounts. CalcolaPrezzoAcquisto delegates to PrezzoAcquistoRetailService.
 * CalcolaImporto builds an Importo directly from the posted DTOImporto without calling the
 * service.
 */
using VelroVel.DTO;
using VelroVel.Service;
using VelroVel.Service.Importo;
using System;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class PrezzoAcquistoRetailController : BaseApiController<DTOPrezzoAcquistoRetail, PrezzoAcquistoRetailService>
    {
        [HttpPost]
        [Route("api/CalcolaPrezzoAcquisto")]
        [ResponseType(typeof(Importo))]
        public IHttpActionResult CalcolaPrezzoAcquisto(DTOCalcolaPrezzoAcquisto dtoCalcolaPrezzoAcquisto)
        {
            try
            {
                return Ok(_tService.CalcolaPrezzoAcquisto(dtoCalcolaPrezzoAcquisto));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// The route includes the controller name because PrezzoVenditaRetailController has a
        /// same-named action at api/CalcolaImporto, and attribute routes must differ; an exception
        /// from the Importo constructor becomes a 500.
        /// </summary>
        [HttpPost]
        [Route("api/PrezzoAcquistoRetailCalcolaImporto")]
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
