/*
 * Handles warehouse movements. Get(id) defers to the base controller, PostValidaBarcode asks
 * MovimentoMagazzinoService to validate a barcode, and a pair of actions asks the service to lock
 * or unlock a movement. Every custom action returns 200 on success and a 500 carrying the
 * exception on failure.
 */
using VelroVel.DTO;
using VelroVel.DTO.Documento;
using VelroVel.DTO.MovimentoMagazzino;
using VelroVel.Service;
using System;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class MovimentoMagazzinoController : BaseApiController<DTOMovimentoMagazzino, MovimentoMagazzinoService>
    {
        [ResponseType(typeof(DTOMovimentoMagazzino))]
        public override IHttpActionResult Get(int id)
        {
            return base.Get(id);
        }

        /// <summary>
        /// No verb attribute: the Post prefix makes Web API accept POST, and FromBody reads the
        /// DTOValidaBarcode from the request body.
        /// </summary>
        [Route("api/MovimentoMagazzinoValidaBarcode")]
        [ResponseType(typeof(DTOListaAcquisibili))]
        public IHttpActionResult PostValidaBarcode([FromBody] DTOValidaBarcode dtoValidaBarcode)
        {
            try
            {
                return Ok(_tService.ValidaBarcode(dtoValidaBarcode));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// Mapped to GET, with idTestata taken from the query string; the service call returns
        /// nothing, so success is an empty 200.
        /// </summary>
        [Route("api/MovimentoMagazzinoUnLockMovimentoMagazzino")]
        [HttpGet]
        public IHttpActionResult UnLockMovimentoMagazzino(int idTestata)
        {
            try
            {
                _tService.UnLockMovimentoMagazzino(idTestata);
                return Ok();
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// The lock request arrives as a DTO in the POST body, while unlocking needs only
        /// idTestata.
        /// </summary>
        [Route("api/MovimentoMagazzinoLockMovimentoMagazzino")]
        [HttpPost]
        public IHttpActionResult LockMovimentoMagazzino(DTOLockMovimentoMagazzino dtoLockMovimentoMagazzino)
        {
            try
            {
                _tService.LockMovimentoMagazzino(dtoLockMovimentoMagazzino);
                return Ok();
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

    }
}
