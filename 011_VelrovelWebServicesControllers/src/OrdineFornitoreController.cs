/*
 * Serves supplier orders over Web API by passing each action to the OrdineFornitoreService held by
 * the base controller. Besides the Get(int) override, the routes cover searching open orders and
 * their suppliers, locking and suspending orders for picking, validating barcodes, completing
 * orders from picking with printing, and fetching document information for that completion. Each
 * action returns the service result as a 200 and any exception as a 500.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Velrovel.WebServices.Models;
using VelroVel.DTO;
using VelroVel.DTO.Documento;
using VelroVel.Entities;
using VelroVel.Service;
using VelroVel.Service.Documento.BarcodeProcessor;
using VelroVel.Service.DTOMapper;

namespace Velrovel.WebServices.Controllers
{
    public class OrdineFornitoreController : BaseApiController<DTOOrdineFornitore, OrdineFornitoreService>
    {
        [ResponseType(typeof(DTOOrdineFornitore))]
        public override IHttpActionResult Get(int id)
        {
            return base.Get(id);
        }

        /// <summary>
        /// The Post prefix binds this action to POST. The search criteria come from the body, and
        /// the service returns the suppliers whose open orders match them.
        /// </summary>
        [ResponseType(typeof(List<DTOFornitore>))]
        [Route("api/FornitoreByDTOSearch")]
        public virtual IHttpActionResult  PostGetFornitoriOrdiniApertiByDTOSearch([FromBody]DTOSearchOrdineFornitore dtoSearchOrdineFornitore)
        {
            try
            {
                return Ok(_tService.GetFornitoriOrdiniApertiByDTOSearch(dtoSearchOrdineFornitore));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// Takes the same search body as the supplier lookup but returns the matching open orders
        /// themselves.
        /// </summary>
        [ResponseType(typeof(List<DTOOrdineFornitore>))]
        [Route("api/OrdineFornitoreByDTOSearch")]
        public virtual IHttpActionResult PostOrdiniApertiByDTOSearch([FromBody] DTOSearchOrdineFornitore dtoSearchOrdineFornitore)
        {
            try
            {
                return Ok(_tService.GetOrdiniApertiByDTOSearch(dtoSearchOrdineFornitore));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// Locking returns a list that the response type advertises as articles, and it reaches the
        /// client unchanged as the 200 body.
        /// </summary>
        [ResponseType(typeof(List<DTOArticolo>))]
        [HttpPost]
        [Route("api/OrdineFornitoreLockPicking")]
        public IHttpActionResult LockOrdiniFornitorePicking(DTOLockOrdineFornitore dtoLockOrdineFornitore)
        {
            try
            {
                return Ok(_tService.LockOrdiniFornitorePicking(dtoLockOrdineFornitore));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }            
        }


        /// <summary>
        /// Suspends picking for the order ids in the body and returns an empty 200, since the
        /// service returns nothing.
        /// </summary>
        [HttpPost]
        [Route("api/OrdineFornitoreSospendiPicking")]
        public IHttpActionResult SospendiOrdiniFornitore(List<int> idOrdiniFornitori)
        {
            try
            {
                _tService.SospendiOrdiniFornitore(idOrdiniFornitori);
                return Ok();
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }


        /// <summary>
        /// General barcode check that returns acquirable items, with the same request and response
        /// types as the parcel controller's check.
        /// </summary>
        [HttpPost]
        [ResponseType(typeof(DTOListaAcquisibili))]
        [Route("api/OrdineFornitoreValidaBarcode")]
        public IHttpActionResult ValidaBarcode(DTOValidaBarcode dtoValidaBarcode)
        {
            try
            {
                return Ok(_tService.ValidaBarcode(dtoValidaBarcode));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// Barcode check for picking, which has its own request and response types, separate from
        /// the general check above.
        /// </summary>
        [HttpPost]
        [ResponseType(typeof(DTOValidaBarcodePickingResponse))]
        [Route("api/OrdineFornitoreValidaBarcodePicking")]
        public IHttpActionResult ValidaBarcodePicking(DTOValidaBarcodePicking dtoValidaBarcodePicking)
        {
            try
            {
                return Ok(_tService.ValidaBarcodePicking(dtoValidaBarcodePicking));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// Completes orders from the picking data and prints; the service's list of results is
        /// returned as it is.
        /// </summary>
        [ResponseType(typeof(List<DTOEvadiBarcodePickingResponse>))]
        [HttpPost]
        [Route("api/OrdineFornitoreEvasioneDaPickingConStampa")]
        public IHttpActionResult OrdineFornitoreEvasioneDaPickingConStampa(DTOEvadiBarcodePicking dtoEvadiBarcodePicking)
        {
            try
            {
                return Ok(_tService.OrdineFornitoreEvasioneDaPickingConStampa(dtoEvadiBarcodePicking));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// A GET with no parameters that returns the document information used when completing
        /// orders.
        /// </summary>
        [ResponseType(typeof(DTOInfoDocumentiEvasioneOrdineFornitore))]
        [Route("api/OrdineFornitoreGetInfoDocumentiPerEvasione")]
        public IHttpActionResult GetInfoDocumentiPerEvasione()
        {
            try
            {
                return Ok(_tService.GetInfoDocumentiPerEvasione());
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }


    }
}
