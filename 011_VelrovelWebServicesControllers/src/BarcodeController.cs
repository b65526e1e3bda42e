/*
 * Exposes barcode operations over HTTP by passing each request to the inherited _tService, a
 * BarcodeService, and wrapping what it returns in a 200 response. Every custom action has the same
 * shape: one service call inside try, Ok with the result, and any exception turned into a 500
 * response that carries the exception. Most actions have fixed attribute routes under api/, while
 * GetIdArticolo and the Post override have no Route attribute.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.Service;
using Velrovel.WebServices.Core;
using Velrovel.WebServices.Models;

namespace Velrovel.WebServices.Controllers
{
    public class BarcodeController : BaseApiController<DTOBarcode, BarcodeService>
    {
        /// <summary>
        /// With no Route or verb attribute, Web API infers GET from the Get prefix of the name, and
        /// idArticolo, a simple type, is bound from the URI.
        /// </summary>
        [ResponseType(typeof(List<DTOBarcode>))]
        public virtual IHttpActionResult GetIdArticolo(int idArticolo)
        {
            try
            {
                // A null result from the service still produces 200, not 404.
                return Ok(_tService.GetIdArticolo(idArticolo));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// Only attaches int? as the documented response type; the behaviour is entirely the
        /// inherited Post's.
        /// </summary>
        [ResponseType(typeof(int?))]
        public override IHttpActionResult Post(DTOBarcode value)
        {
            return base.Post(value);
        }

        /// <summary>
        /// The template sits directly under api/ with no controller segment, so it must stay unique
        /// across every controller in the application.
        /// </summary>
        [Route("api/BarcodeIsBarcodeExist")]
        [HttpGet]
        [ResponseType(typeof(bool))]
        public virtual IHttpActionResult IsBarcodeExist(string barcode)
        {
            try
            {
                return Ok(_tService.IsBarcodeExist(barcode));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// The name has no Post prefix, so the HttpPost attribute is what makes this reachable by
        /// POST; the DTO is read from the request body.
        /// </summary>
        [Route("api/BarcodeInsertWithArticoliVarianti")]
        [HttpPost]
        [ResponseType(typeof(int?))]
        public IHttpActionResult InsertWithArticoliVarianti(DTOBarcode dtoBarcode)
        {
            try
            {
                return Ok(_tService.InsertWithArticoliVarianti( dtoBarcode));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        [Route("api/BarcodeGetByBarcodeLight")]
        [HttpGet]
        [ResponseType(typeof(DTOBarcode))]
        public virtual IHttpActionResult GetByBarcodeLight(string barcode)
        {
            try
            {
                return Ok(_tService.GetByBarcodeLight(barcode));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// page and takeCount are nullable query values that are passed on unchanged, so if they
        /// are absent the service receives null; dataUltimoAggiornamento is optional and defaults
        /// to null.
        /// </summary>
        [Route("api/AllBarcodeArticoloFlat")]
        [HttpGet]
        [ResponseType(typeof(DTOBarcodeArticoloFlatPaged))]
        public virtual IHttpActionResult GetAllBarcodeArticoloFlat(int? page, int? takeCount, DateTime? dataUltimoAggiornamento = null)
        {
            try
            {
                return Ok(_tService.GetAllBarcodeArticoloFlat(page, takeCount, dataUltimoAggiornamento));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        /// <summary>
        /// Takes the same optional date as GetAllBarcodeArticoloFlat but returns only a count.
        /// </summary>
        [Route("api/CountBarcodeArticoloFlatModificati")]
        [HttpGet]
        [ResponseType(typeof(int))]
        public virtual IHttpActionResult GetCountBarcodeArticoloFlatModificati(DateTime? dataUltimoAggiornamento = null)
        {
            try
            {
                return Ok(_tService.GetCountBarcodeArticoloFlatModificati(dataUltimoAggiornamento));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

        [Route("api/BarcodeArticoloFlatByBarcode")]
        [HttpGet]
        [ResponseType(typeof(DTOBarcodeArticoloFlat))]
        public virtual IHttpActionResult GetBarcodeArticoloFlatByBarcode(string barcode)
        {
            try
            {
                return Ok(_tService.GetBarcodeArticoloFlatByBarcode(barcode));
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }

    }
}
