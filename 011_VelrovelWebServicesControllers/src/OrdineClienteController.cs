/*
 * Exposes client-order operations backed by OrdineClienteService, most of them named for picking:
 * LockOrdiniClientePicking, ValidaBarcodePicking, ConfermaOrdiniCliente, SospendiOrdiniCliente and
 * OrdineClienteEvasioneDaPickingConStampa. Each action calls the inherited _tService once, returns
 * its result, or an empty 200 when the service returns nothing, and converts any exception into a
 * 500. The search actions receive their criteria in a request body, not in the query string.
 */
using VelroVel.DTO;
using VelroVel.Service;
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;
using Documento = VelroVel.DTO.Documento;

namespace Velrovel.WebServices.Controllers
{
    public class OrdineClienteController : BaseApiController<DTOOrdineCliente, OrdineClienteService>
    {
        [ResponseType(typeof(DTOOrdineCliente))]
        public override IHttpActionResult Get(int id)
        {
            return base.Get(id);
        }

        /// <summary>
        /// No HttpPost attribute: the Post prefix of the name enables POST. The service method
        /// called is GetOrdiniApertiByDTOSearch, and the criteria come from the body.
        /// </summary>
        [ResponseType(typeof(List<DTOOrdineCliente>))]
        [Route("api/OrdineClienteByDTOSearch")]
        public virtual IHttpActionResult PostOrdiniApertiByDTOSearch( [FromBody]  DTOSearchOrdineCliente dtoSearchOrdineCliente)
        {
            try
            {
                return Ok(_tService.GetOrdiniApertiByDTOSearch(dtoSearchOrdineCliente));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// Takes the same DTOSearchOrdineCliente as PostOrdiniApertiByDTOSearch but documents a
        /// list of DTOCliente; its route starts with ClienteDestinazione, not with the
        /// OrdineCliente prefix the other routes here use.
        /// </summary>
        [ResponseType(typeof(List<DTOCliente>))]
        [Route("api/ClienteDestinazioneByDTOSearch")]
        public virtual IHttpActionResult PostGetClientiDestinazioniOrdiniApertiByDTOSearch([FromBody] DTOSearchOrdineCliente dtoSearchOrdineCliente)
        {
            try
            {
                return Ok(_tService.GetClientiDestinazioniOrdiniApertiByDTOSearch(dtoSearchOrdineCliente));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// Documents a List&lt;DTOArticolo&gt; response, which is whatever the service returns for
        /// the lock request; an exception the service throws for any reason reaches the client as a
        /// 500.
        /// </summary>
        [ResponseType(typeof(List<DTOArticolo>))]
        [HttpPost]
        [Route("api/OrdineClienteLockPicking")]
        public IHttpActionResult LockOrdiniClientePicking(DTOLockOrdineCliente dtoLockOrdineCliente)
        {
            try
            {
                return Ok(_tService.LockOrdiniClientePicking(dtoLockOrdineCliente));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// A List&lt;int&gt; is a complex type, so Web API binds it from the JSON body, for example
        /// [12, 15]; the list is passed to the service as it arrives.
        /// </summary>
        [HttpPost]
        [Route("api/OrdineClienteConfermaPicking")]
        public IHttpActionResult ConfermaOrdiniCliente(List<int> idOrdiniClienti)
        {
            try
            {
                _tService.ConfermaOrdiniCliente(idOrdiniClienti);
                return Ok();
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// Same binding and result shape as ConfermaOrdiniCliente, but calls SospendiOrdiniCliente.
        /// </summary>
        [HttpPost]
        [Route("api/OrdineClienteSospendiPicking")]
        public IHttpActionResult SospendiOrdiniCliente(List<int> idOrdiniClienti)
        {
            try
            {
                _tService.SospendiOrdiniCliente(idOrdiniClienti);
                return Ok();
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the service's DTOValidaBarcodePickingResponse unchanged; the ValidaBarcode
        /// action below takes a DTOValidaBarcode instead and documents a different response type.
        /// </summary>
        [ResponseType(typeof(DTOValidaBarcodePickingResponse))]
        [Route("api/OrdineClienteValidaBarcodePicking")]
        [HttpPost]
        public IHttpActionResult ValidaBarcodePicking(DTOValidaBarcodePicking dtoValidaBarcodePicking)
        {
            try
            {
                return Ok(_tService.ValidaBarcodePicking(dtoValidaBarcodePicking));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// The Documento alias selects the DTOListaAcquisibili in VelroVel.DTO.Documento as the
        /// documented type.
        /// </summary>
        [ResponseType(typeof(Documento.DTOListaAcquisibili))]
        [Route("api/OrdineClienteValidaBarcode")]
        [HttpPost]
        public IHttpActionResult ValidaBarcode(DTOValidaBarcode dtoValidaBarcode)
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
        /// Documents a list of DTOEvadiBarcodePickingResponse; the whole service call sits inside
        /// one try, so if it throws, the caller gets a 500 and no result at all.
        /// </summary>
        [ResponseType(typeof(List<DTOEvadiBarcodePickingResponse>))]
        [Route("api/OrdineClienteEvasioneDaPickingConStampa")]
        [HttpPost]
        public IHttpActionResult OrdineClienteEvasioneDaPickingConStampa(DTOEvadiBarcodePicking dtoEvadiBarcodePicking)
        {
            try
            {
                return Ok(_tService.OrdineClienteEvasioneDaPickingConStampa(dtoEvadiBarcodePicking));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// Takes no input and returns, through GET, the DTOInfoDocumentiEvasioneOrdineCliente the
        /// service builds.
        /// </summary>
        [ResponseType(typeof(DTOInfoDocumentiEvasioneOrdineCliente))]
        [HttpGet]
        [Route("api/OrdineClienteGetInfoDocumentiPerEvasione")]
        public IHttpActionResult GetInfoDocumentiPerEvasione()
        {
            try
            {
                return Ok(_tService.GetInfoDocumentiPerEvasione());
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

    }
}
